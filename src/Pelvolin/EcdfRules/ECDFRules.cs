using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;

namespace Pelvolin.EcdfRules
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ECDFRule
    {
        
        private List<string> declarationTypesField;

        private ValidityPeriodType validityPeriodField;

        private List<AbstractRuleType> rulesField;

        /// <remarks/>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("DeclarationType", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public List<string> DeclarationTypes
        {
            get
            {
                return this.declarationTypesField;
            }
            set
            {
                this.declarationTypesField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ValidityPeriodType ValidityPeriod
        {
            get
            {
                return this.validityPeriodField;
            }
            set
            {
                this.validityPeriodField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("AlphaNumRule", typeof(AlphaNumRuleType))]
        [XmlArrayItemAttribute("DecimalRule", typeof(DecimalRuleType))]
        [XmlArrayItemAttribute("ChoiceRule", typeof(ChoiceRuleType))]
        [XmlArrayItemAttribute("IntegerRule", typeof(IntegerRuleType))]
        public  List<AbstractRuleType> Rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
            }
        }

    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(ChoiceRuleType))]
    [XmlIncludeAttribute(typeof(DecimalRuleType))]
    [XmlIncludeAttribute(typeof(IntegerRuleType))]
    [XmlIncludeAttribute(typeof(AlphaNumRuleType))]
    [XmlRootAttribute("AbstractRule", Namespace = "", IsNullable = false)]
    public abstract partial class AbstractRuleType    {

        private List<FieldType> mandatoryIfOneDefinedField;

        private List<FieldType> oneOfTheseRequiredField;

        private List<OriginalInfoNotParsedType> originalInfoNotParsedField;

        private MutuallyExcludeType mutuallyExcludedField;

        private string caseNumberField;

        private bool mandatoryField;

        protected abstract object GetVisitResult(Lanneza.EcdfRules.IRuleVisitor ruleVisitor);

        public object Visit(Lanneza.EcdfRules.IRuleVisitor ruleVisitor){
        	if (ruleVisitor == null){
        		return null;
        	}
        	return GetVisitResult(ruleVisitor);
        }

        /// <remarks/>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Field", typeof(FieldType), Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public List<FieldType> MandatoryIfOneDefined
        {
            get
            {
                return this.mandatoryIfOneDefinedField;
            }
            set
            {
                this.mandatoryIfOneDefinedField = value;
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Field", typeof(FieldType), Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public List<FieldType> OneOfTheseRequired
        {
            get
            {
                return this.oneOfTheseRequiredField;
            }
            set
            {
                this.oneOfTheseRequiredField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("OriginalInfoNotParsed", Form=XmlSchemaForm.Unqualified)]
        public List<OriginalInfoNotParsedType> OriginalInfoNotParsed
        {
            get
            {
                return this.originalInfoNotParsedField;
            }
            set
            {
                this.originalInfoNotParsedField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CaseNumber
        {
            get
            {
                return this.caseNumberField;
            }
            set
            {
                this.caseNumberField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool Mandatory
        {
            get
            {
                return this.mandatoryField;
            }
            set
            {
                this.mandatoryField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public MutuallyExcludeType MutuallyExcluded
        {
            get
            {
                return this.mutuallyExcludedField;
            }
            set
            {
                this.mutuallyExcludedField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("IntegerRule", Namespace = "", IsNullable = false)]
    public partial class IntegerRuleType : NumericalRuleType
    {
    	protected override object GetVisitResult(Lanneza.EcdfRules.IRuleVisitor ruleVisitor)
    	{
    		return ruleVisitor.VisitedBy(this);
    	}
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("DecimalRule", Namespace = "", IsNullable = false)]
    public partial class DecimalRuleType : NumericalRuleType
    {
    	private List<SumFieldType> sumField;
    	private FieldType sumTableFieldField;

    	protected override object GetVisitResult(Lanneza.EcdfRules.IRuleVisitor ruleVisitor)
    	{
    		return ruleVisitor.VisitedBy(this);
    	}
    	
     	 /// <remarks/>
        [XmlElement("Sum")]
        public List<SumFieldType> Sum
        {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
        
        /// <remarks/>
        public FieldType SumTableField {
            get {
                return this.sumTableFieldField;
            }
            set {
                this.sumTableFieldField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("AlphaNumRule", Namespace = "", IsNullable = false)]
    public partial class AlphaNumRuleType : Pelvolin.EcdfRules.AbstractRuleType
    {
        private string maxLengthField;

        protected override object GetVisitResult(Lanneza.EcdfRules.IRuleVisitor ruleVisitor)
    	{
    		return ruleVisitor.VisitedBy(this);
    	}
    	
        public int MaxLengthValue {
        	get {
        		int intMaxLength = 0;
        		int.TryParse(MaxLength, out intMaxLength);
        		return intMaxLength;
        	}
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string MaxLength
        {
            get
            {
                return this.maxLengthField;
            }
            set
            {
                this.maxLengthField = value;
            }
        }
        
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ChoiceRule", Namespace = "", IsNullable = false)]
    public partial class ChoiceRuleType : AbstractRuleType
    {
        private List<FieldCollectionType> oneOfTheseHaveToBeCheckIfCheckedField;
    	
        
    	protected override object GetVisitResult(Lanneza.EcdfRules.IRuleVisitor ruleVisitor)
    	{
    		return ruleVisitor.Visited(this);
    	}
    	
        /// <remarks/>
        [XmlElement("OneOfTheseHaveToBeCheckIfChecked")]
        public List<FieldCollectionType> OneOfTheseHaveToBeCheckIfChecked
        {
            get
            {
                return this.oneOfTheseHaveToBeCheckIfCheckedField;
            }
            set
            {
                this.oneOfTheseHaveToBeCheckIfCheckedField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class ValidityPeriodType
    {

        private System.DateTime fromField;

        private System.DateTime toField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime From
        {
            get
            {
                return this.fromField;
            }
            set
            {
                this.fromField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool FromSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime To
        {
            get
            {
                return this.toField;
            }
            set
            {
                this.toField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ToSpecified
        {
            get;
            set;
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class MutuallyExcludeType
    {
        
        private List<FieldType> _fields;

        private bool oneOfTheseRequiredField;

        /// <remarks/>
        [XmlElementAttribute("Field")]
        public List<FieldType> Fields
        {
            get
            {
                return this._fields;
            }
            set
            {
                this._fields = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OneOfTheseRequired
        {
            get
            {
                return this.oneOfTheseRequiredField;
            }
            set
            {
                this.oneOfTheseRequiredField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OneOfTheseRequiredSpecified
        {
            get;
            set;
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(SumOperandType))]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class FieldType
    {

        private string caseNumberField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CaseNumber
        {
            get
            {
                return this.caseNumberField;
            }
            set
            {
                try
                {
                    Convert.ToInt32(value);
                }
                catch
                {
                    throw new ApplicationException("Un numéro de case doit être numérique [valeur = "+value+"]");
                }
                this.caseNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(SumOperandType))]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class OriginalInfoNotParsedType
    {

        private bool knownField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool Known
        {
            get
            {
                return this.knownField;
            }
            set
            {
                this.knownField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class SumOperandType : FieldType
    {
        
        private bool negateField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool Negate
        {
            get
            {
                return this.negateField;
            }
            set
            {
                this.negateField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class RangeValueType {
    	
    	/// <remarks/>
        [XmlAttributeAttribute()]
        public decimal MinValue
        {
            get
            {
                return this.minValueField;
            }
            set
            {
                this.minValueField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal MaxValue
        {
            get
            {
                return this.maxValueField;
            }
            set
            {
                this.maxValueField = value;
            }
        }

        private decimal minValueField;

        private decimal maxValueField;

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(RangeValueType));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Serializes current RangeValueType object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize(System.Text.Encoding encoding)
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Encoding = encoding;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Serializes current RangeValueType object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            return Serialize(System.Text.Encoding.UTF8);
        }
        
        /// Deserializes workflow markup into an RangeValueType object
        /// <param name="xml">string workflow markup to deserialize</param>
        /// <param name="obj">Output RangeValueType object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static  bool Deserialize(string xml, out RangeValueType obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        /// <summary>
        /// Deserializes workflow markup into an RangeValueType object
        /// </summary>
        /// <param name="xml">string workflow markup to deserialize</param>
        /// <param name="obj">Output RangeValueType object</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string xml, out RangeValueType obj) {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        /// <summary>
        /// Deserializes workflow markup into an RangeValueType object
        /// </summary>
        /// <param name="xml">string workflow markup to deserialize</param>
        /// <returns>Output RangeValueType object</returns>
        public static  RangeValueType Deserialize(string xml) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(xml);
                return ((RangeValueType)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Serializes current RangeValueType object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, System.Text.Encoding encoding, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        /// <summary>
        /// Serializes current RangeValueType object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            return SaveToFile(fileName, System.Text.Encoding.UTF8, out exception);
        }
        
        public virtual void SaveToFile(string fileName) {
            SaveToFile(fileName, System.Text.Encoding.UTF8);
        }
        
        public virtual void SaveToFile(string fileName, System.Text.Encoding encoding) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = Serialize(encoding);
                streamWriter = new System.IO.StreamWriter(fileName, false, encoding);
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from file into an RangeValueType object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output RangeValueType object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static  bool LoadFromFile(string fileName, System.Text.Encoding encoding, out RangeValueType obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out RangeValueType obj, out System.Exception exception) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out RangeValueType obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static RangeValueType LoadFromFile(string fileName) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8);
        }
        
        public static RangeValueType LoadFromFile(string fileName, System.Text.Encoding encoding) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file, encoding);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(IntegerRuleType))]
    [XmlIncludeAttribute(typeof(DecimalRuleType))]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public abstract partial class NumericalRuleType : AbstractRuleType
    {

        private RangeValueType rangeValueField;

        private ComparisonType comparisonField;

        private ExpectedValueType expectedValueField;

        private bool positiveValueField;

        private bool mustBeEmptyField;

        private bool mustBeEmptyFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RangeValueType RangeValue {
            get {
                return this.rangeValueField;
            }
            set {
                this.rangeValueField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ComparisonType Comparison {
            get {
                return this.comparisonField;
            }
            set {
                this.comparisonField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool PositiveValue {
            get {
                return this.positiveValueField;
            }
            set {
                this.positiveValueField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExpectedValueType ExpectedValue {
            get {
                return this.expectedValueField;
            }
            set {
                this.expectedValueField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool MustBeEmpty {
            get {
                return this.mustBeEmptyField;
            }
            set {
                this.mustBeEmptyField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MustBeEmptySpecified {
            get {
                return this.mustBeEmptyFieldSpecified;
            }
            set {
                this.mustBeEmptyFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class RulesType
    {
        
        private List<AbstractRuleType> abstractRuleField;

        /// <remarks/>
        [XmlElementAttribute("AbstractRule")]
        public List<AbstractRuleType> AbstractRule
        {
            get
            {
                return this.abstractRuleField;
            }
            set
            {
                this.abstractRuleField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class SumType
    {
        private List<FieldType> fieldField;

        /// <remarks/>
        [XmlElementAttribute("Field", Form=XmlSchemaForm.Unqualified)]
        public List<FieldType> Field
        {
            get
            {
                return this.fieldField;
            }
            set
            {
                this.fieldField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class SumFieldType
    {

        private List<SumOperandType> fieldField;

        /// <remarks/>
        [XmlElementAttribute("Field", Form=XmlSchemaForm.Unqualified)]
        public List<SumOperandType> Field
        {
            get
            {
                return this.fieldField;
            }
            set
            {
                this.fieldField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class ExpectedValueType
    {

        private decimal _valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal Value
        {
            get
            {
                return this._valueField;
            }
            set
            {
                this._valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class FieldCollectionType
    {
        private List<FieldType> fieldField;

        /// <remarks/>
        [XmlElementAttribute("Field", Form=XmlSchemaForm.Unqualified)]
        public List<FieldType> Field
        {
            get
            {
                return this.fieldField;
            }
            set
            {
                this.fieldField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class ComparisonType
    {
        
        private string caseNumberAField;

        private string caseNumberBField;

        private NumericalComparator operatorField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CaseNumberA
        {
            get
            {
                return this.caseNumberAField;
            }
            set
            {
                this.caseNumberAField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CaseNumberB
        {
            get
            {
                return this.caseNumberBField;
            }
            set
            {
                this.caseNumberBField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public NumericalComparator Operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum NumericalComparator {
        
        /// <remarks/>
        Lower,
        
        /// <remarks/>
        LowerOrEqual,
        
        /// <remarks/>
        GreaterOrEqual,
        
        /// <remarks/>
        Greater,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class ExistsOnlyIfOneOfThesesFieldsDefinedType
    {
        private List<FieldType> fieldField;

        /// <remarks/>
        [XmlElementAttribute("Field", Form=XmlSchemaForm.Unqualified)]
        public List<FieldType> Field
        {
            get
            {
                return this.fieldField;
            }
            set
            {
                this.fieldField = value;
            }
        }
    }
}
