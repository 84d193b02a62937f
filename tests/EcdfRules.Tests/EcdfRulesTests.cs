/*
 * Tests loading and writing back ECDF rule XML through XmlSerializer, using one sample file with
 * one rule of each kind. LoadsARuleFile and WritesARuleSetBack share AssertRuleFile, so a
 * serialize-then-load round trip must restore every checked value. The other tests cover visitor
 * dispatch, the RangeValueType string and file helpers and their out-parameter forms, the numeric
 * case-number check and the MaxLengthValue fallback.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Lanneza.EcdfRules;
using Pelvolin.EcdfRules;
using Xunit;

namespace EcdfRules.Tests
{
    public class EcdfRulesTests
    {
        /// <summary>
        /// The rules appear in a fixed order (alphanumeric, decimal, choice, integer) that
        /// AssertRuleFile checks by index. ValidityPeriod has no To attribute and the decimal rule
        /// has no MustBeEmpty, so both are expected to read as unspecified.
        /// </summary>
        private const string RuleFile =
            "<ECDFRule>" +
            "<DeclarationTypes><DeclarationType>TVA_DECM</DeclarationType><DeclarationType>TVA_DECT</DeclarationType></DeclarationTypes>" +
            "<ValidityPeriod From=\"2024-01-01\" />" +
            "<Rules>" +
            "<AlphaNumRule CaseNumber=\"001\" Mandatory=\"true\" MaxLength=\"35\">" +
            "<MandatoryIfOneDefined><Field CaseNumber=\"002\" /></MandatoryIfOneDefined>" +
            "<OneOfTheseRequired><Field CaseNumber=\"003\" /><Field CaseNumber=\"004\" /></OneOfTheseRequired>" +
            "<OriginalInfoNotParsed Known=\"true\">Texte libre</OriginalInfoNotParsed>" +
            "<MutuallyExcluded OneOfTheseRequired=\"true\"><Field CaseNumber=\"005\" /><Field CaseNumber=\"006\" /></MutuallyExcluded>" +
            "</AlphaNumRule>" +
            "<DecimalRule CaseNumber=\"010\" PositiveValue=\"true\">" +
            "<RangeValue MinValue=\"0\" MaxValue=\"100.5\" />" +
            "<Comparison CaseNumberA=\"010\" CaseNumberB=\"011\" Operator=\"LowerOrEqual\" />" +
            "<ExpectedValue Value=\"42.5\" />" +
            "<Sum><Field CaseNumber=\"012\" /><Field CaseNumber=\"013\" Negate=\"true\" /></Sum>" +
            "<SumTableField CaseNumber=\"014\" />" +
            "</DecimalRule>" +
            "<ChoiceRule CaseNumber=\"020\">" +
            "<OneOfTheseHaveToBeCheckIfChecked><Field CaseNumber=\"021\" /><Field CaseNumber=\"022\" /></OneOfTheseHaveToBeCheckIfChecked>" +
            "</ChoiceRule>" +
            "<IntegerRule CaseNumber=\"030\" MustBeEmpty=\"true\" />" +
            "</Rules>" +
            "</ECDFRule>";

        /// <summary>
        /// Shared by Load and the write-back test so both go through the same type mapping.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ECDFRule));

        /// <summary>
        /// Deserialization errors surface as InvalidOperationException wrapping the cause, which
        /// CaseNumberMustBeNumeric relies on.
        /// </summary>
        private static ECDFRule Load(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (ECDFRule)serializer.Deserialize(reader);
            }
        }

        private static void AssertRuleFile(ECDFRule ecdfRule)
        {
            Assert.Equal(new[] { "TVA_DECM", "TVA_DECT" }, ecdfRule.DeclarationTypes);
            Assert.Equal(new DateTime(2024, 1, 1), ecdfRule.ValidityPeriod.From);
            // A present From attribute sets FromSpecified, while the absent To leaves ToSpecified
            // false.
            Assert.True(ecdfRule.ValidityPeriod.FromSpecified);
            Assert.False(ecdfRule.ValidityPeriod.ToSpecified);
            Assert.Equal(4, ecdfRule.Rules.Count);

            AlphaNumRuleType alphaNum = Assert.IsType<AlphaNumRuleType>(ecdfRule.Rules[0]);
            Assert.Equal("001", alphaNum.CaseNumber);
            Assert.True(alphaNum.Mandatory);
            // The MaxLength attribute text "35" must come back as the integer 35.
            Assert.Equal(35, alphaNum.MaxLengthValue);
            Assert.Equal("002", Assert.Single(alphaNum.MandatoryIfOneDefined).CaseNumber);
            Assert.Equal("004", alphaNum.OneOfTheseRequired[1].CaseNumber);
            OriginalInfoNotParsedType info = Assert.Single(alphaNum.OriginalInfoNotParsed);
            Assert.True(info.Known);
            Assert.Equal("Texte libre", info.Value);
            Assert.True(alphaNum.MutuallyExcluded.OneOfTheseRequired);
            Assert.Equal("006", alphaNum.MutuallyExcluded.Fields[1].CaseNumber);

            DecimalRuleType decimalRule = Assert.IsType<DecimalRuleType>(ecdfRule.Rules[1]);
            // Mandatory is absent on this rule, so it must default to false.
            Assert.False(decimalRule.Mandatory);
            Assert.True(decimalRule.PositiveValue);
            // No MustBeEmpty attribute here, so MustBeEmptySpecified stays false, unlike the
            // integer rule below.
            Assert.False(decimalRule.MustBeEmptySpecified);
            Assert.Equal(0m, decimalRule.RangeValue.MinValue);
            Assert.Equal(100.5m, decimalRule.RangeValue.MaxValue);
            Assert.Equal("011", decimalRule.Comparison.CaseNumberB);
            Assert.Equal(NumericalComparator.LowerOrEqual, decimalRule.Comparison.Operator);
            Assert.Equal(42.5m, decimalRule.ExpectedValue.Value);
            SumFieldType sum = Assert.Single(decimalRule.Sum);
            // The first operand has no Negate attribute and must read as false.
            Assert.False(sum.Field[0].Negate);
            Assert.Equal("013", sum.Field[1].CaseNumber);
            Assert.True(sum.Field[1].Negate);
            Assert.Equal("014", decimalRule.SumTableField.CaseNumber);

            ChoiceRuleType choice = Assert.IsType<ChoiceRuleType>(ecdfRule.Rules[2]);
            Assert.Equal("022", Assert.Single(choice.OneOfTheseHaveToBeCheckIfChecked).Field[1].CaseNumber);

            IntegerRuleType integerRule = Assert.IsType<IntegerRuleType>(ecdfRule.Rules[3]);
            Assert.True(integerRule.MustBeEmpty);
            Assert.True(integerRule.MustBeEmptySpecified);
            // An absent optional child element must stay null.
            Assert.Null(integerRule.RangeValue);
        }

        [Fact]
        public void LoadsARuleFile()
        {
            AssertRuleFile(Load(RuleFile));
        }

        [Fact]
        public void WritesARuleSetBack()
        {
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, Load(RuleFile));

            // Because ToSpecified is false, the written XML must leave out To; reloading it must
            // then pass the same checks as the original.
            Assert.DoesNotContain(" To=", writer.ToString());
            AssertRuleFile(Load(writer.ToString()));
        }

        /// <summary>
        /// Each member returns its kind plus case number, so the test can see which member each
        /// rule called.
        /// </summary>
        private class KindVisitor : IRuleVisitor
        {
            public object VisitedBy(AlphaNumRuleType rule) { return "AlphaNum " + rule.CaseNumber; }

            public object VisitedBy(DecimalRuleType rule) { return "Decimal " + rule.CaseNumber; }

            /// <summary>
            /// Named Visited to match the interface's member for choice rules.
            /// </summary>
            public object Visited(ChoiceRuleType rule) { return "Choice " + rule.CaseNumber; }

            public object VisitedBy(IntegerRuleType rule) { return "Integer " + rule.CaseNumber; }
        }

        [Fact]
        public void HandsEachRuleToTheVisitorMemberOfItsKind()
        {
            ECDFRule ecdfRule = Load(RuleFile);
            KindVisitor visitor = new KindVisitor();

            Assert.Equal(new object[] { "AlphaNum 001", "Decimal 010", "Choice 020", "Integer 030" },
                ecdfRule.Rules.ConvertAll(rule => rule.Visit(visitor)));
            // Visiting the alphanumeric rule with a null visitor must return null rather than
            // throw.
            Assert.Null(ecdfRule.Rules[0].Visit(null));
        }

        [Fact]
        public void RangeValueGoesToAndFromXmlText()
        {
            RangeValueType range = new RangeValueType { MinValue = -1.25m, MaxValue = 99m };

            // Serializes once with the default encoding and once with UTF-16; both strings must
            // read back to the same values.
            foreach (string xml in new[] { range.Serialize(), range.Serialize(Encoding.Unicode) })
            {
                RangeValueType read = RangeValueType.Deserialize(xml);
                Assert.Equal(-1.25m, read.MinValue);
                Assert.Equal(99m, read.MaxValue);
            }
        }

        [Fact]
        public void RangeValueGoesToAndFromAFile()
        {
            // The temporary file is deleted in the finally block even when an assertion fails.
            string fileName = Path.GetTempFileName();
            try
            {
                new RangeValueType { MinValue = 3m, MaxValue = 7.5m }.SaveToFile(fileName);
                RangeValueType read = RangeValueType.LoadFromFile(fileName);
                Assert.Equal(3m, read.MinValue);
                Assert.Equal(7.5m, read.MaxValue);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void CaseNumberMustBeNumeric()
        {
            // Setting a non-numeric CaseNumber directly must throw ApplicationException whose
            // message contains the bad value as "[valeur = 12a]".
            ApplicationException exception = Assert.Throws<ApplicationException>(() => new FieldType { CaseNumber = "12a" });
            Assert.Contains("[valeur = 12a]", exception.Message);

            // In a loaded file the same check surfaces inside the serializer's
            // InvalidOperationException, with the ApplicationException as its inner exception.
            InvalidOperationException loadFailure = Assert.Throws<InvalidOperationException>(
                () => Load(RuleFile.Replace("CaseNumber=\"021\"", "CaseNumber=\"X21\"")));
            Assert.Contains("X21", Assert.IsType<ApplicationException>(loadFailure.InnerException).Message);
        }

        [Fact]
        public void MaxLengthValueIsZeroWhenMissingOrNotANumber()
        {
            // MaxLengthValue must be 0 both when MaxLength is unset and when it is not a number.
            Assert.Equal(0, new AlphaNumRuleType().MaxLengthValue);
            Assert.Equal(0, new AlphaNumRuleType { MaxLength = "abc" }.MaxLengthValue);
        }

        [Fact]
        public void RangeValueReportsFailuresThroughOutParameters()
        {
            RangeValueType obj;
            Exception exception;

            // Truncated XML must return false with a null object and a non-null exception.
            Assert.False(RangeValueType.Deserialize("<RangeValue", out obj, out exception));
            Assert.Null(obj);
            Assert.NotNull(exception);

            // A fresh Guid file name under the temp path does not exist, so loading must fail with
            // FileNotFoundException.
            Assert.False(RangeValueType.LoadFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"), out obj, out exception));
            Assert.Null(obj);
            Assert.IsType<FileNotFoundException>(exception);
        }
    }
}
