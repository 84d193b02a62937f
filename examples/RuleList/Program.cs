/*
 * Reads the one XML rule file named on the command line into an ECDFRule, prints its declaration
 * types and validity period, then prints one line for each rule. Each rule is handed to a
 * DescribingVisitor through rule.Visit, which calls back the visitor member for that rule's kind
 * and returns the text to print. The decimal and integer members share DescribeNumerical for
 * range, comparison, expected value and flags. Main returns 1 on a wrong argument count or a load
 * failure and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Lanneza.EcdfRules;
using Pelvolin.EcdfRules;

namespace RuleList
{
    /// <summary>
    /// Describes each rule in one line, through the rule's own Visit.
    /// </summary>
    public class DescribingVisitor : IRuleVisitor
    {
        public object VisitedBy(AlphaNumRuleType rule)
        {
            return "AlphaNum " + rule.CaseNumber + ": max length " + rule.MaxLengthValue;
        }

        public object VisitedBy(DecimalRuleType rule)
        {
            // Starts from the shared numeric settings and appends one entry per Sum; each operand
            // gets "-" when Negate is set and "+" otherwise, so fields 012 and 013 with 013
            // negated give "sum +012 -013".
            List<string> settings = this.DescribeNumerical(rule);
            foreach (SumFieldType sum in rule.Sum)
            {
                settings.Add("sum " + string.Join(" ", sum.Field.ConvertAll(operand => (operand.Negate ? "-" : "+") + operand.CaseNumber)));
            }
            return "Decimal " + rule.CaseNumber + ": " + string.Join(", ", settings);
        }

        public object Visited(ChoiceRuleType rule)
        {
            // Each group is appended as " (a, b)"; with no groups the line ends at "groups".
            string groups = "";
            foreach (FieldCollectionType group in rule.OneOfTheseHaveToBeCheckIfChecked)
            {
                groups += " (" + string.Join(", ", group.Field.ConvertAll(field => field.CaseNumber)) + ")";
            }
            return "Choice " + rule.CaseNumber + ": groups" + groups;
        }

        public object VisitedBy(IntegerRuleType rule)
        {
            return "Integer " + rule.CaseNumber + ": " + string.Join(", ", this.DescribeNumerical(rule));
        }

        /// <summary>
        /// Builds the parts in a fixed order: range, comparison, expected value, positive, must be
        /// empty, adding each only when set, so an integer rule with only MustBeEmpty prints
        /// "Integer 030: must be empty". The caller gets a new list it can extend, as the decimal
        /// member does.
        /// </summary>
        private List<string> DescribeNumerical(NumericalRuleType rule)
        {
            List<string> settings = new List<string>();
            if (rule.RangeValue != null)
            {
                settings.Add("range " + rule.RangeValue.MinValue + ".." + rule.RangeValue.MaxValue);
            }
            if (rule.Comparison != null)
            {
                settings.Add(rule.Comparison.CaseNumberA + " " + rule.Comparison.Operator + " " + rule.Comparison.CaseNumberB);
            }
            if (rule.ExpectedValue != null)
            {
                settings.Add("expected " + rule.ExpectedValue.Value);
            }
            if (rule.PositiveValue)
            {
                settings.Add("positive");
            }
            if (rule.MustBeEmpty)
            {
                settings.Add("must be empty");
            }
            return settings;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: RuleList <rule file>");
                return 1;
            }

            ECDFRule ecdfRule;
            try
            {
                // The using block closes the file before any output, whether deserialization
                // succeeds or throws.
                using (StreamReader reader = new StreamReader(args[0]))
                {
                    ecdfRule = (ECDFRule)new XmlSerializer(typeof(ECDFRule)).Deserialize(reader);
                }
            }
            catch (Exception exception)
            {
                // Unwraps to the innermost exception so the printed message names the root cause,
                // such as the ApplicationException for a non-numeric case number, rather than the
                // serializer's wrapping error.
                while (exception.InnerException != null)
                {
                    exception = exception.InnerException;
                }
                Console.Error.WriteLine(exception.Message);
                return 1;
            }

            Console.WriteLine("Declaration types: " + string.Join(", ", ecdfRule.DeclarationTypes));
            ValidityPeriodType period = ecdfRule.ValidityPeriod;
            if (period != null)
            {
                // The end date is added only when ToSpecified is set; otherwise only the start
                // date is printed.
                Console.WriteLine("Valid from " + period.From.ToString("yyyy-MM-dd")
                    + (period.ToSpecified ? " to " + period.To.ToString("yyyy-MM-dd") : ""));
            }

            DescribingVisitor visitor = new DescribingVisitor();
            foreach (AbstractRuleType rule in ecdfRule.Rules)
            {
                // Visit picks the visitor member for the rule's kind, and WriteLine prints the
                // object it returns.
                Console.WriteLine(rule.Visit(visitor));
            }
            return 0;
        }
    }
}
