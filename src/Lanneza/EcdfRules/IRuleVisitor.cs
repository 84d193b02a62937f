/*
 * Visitor contract: AbstractRuleType.Visit dispatches each rule to the overload that matches its
 * concrete type.
 */
namespace Lanneza.EcdfRules
{
	public interface IRuleVisitor {
		
		object VisitedBy(Pelvolin.EcdfRules.AlphaNumRuleType rule);
		
		object VisitedBy(Pelvolin.EcdfRules.DecimalRuleType rule);
		
		/// <summary>
		/// ChoiceRuleType calls this overload by the name Visited, not VisitedBy.
		/// </summary>
		object Visited(Pelvolin.EcdfRules.ChoiceRuleType rule);
		
		object VisitedBy(Pelvolin.EcdfRules.IntegerRuleType rule);
	}
}
