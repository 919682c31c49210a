/*
 * StyleCop rule for C# sources: AnalyzeDocument walks each element of a non-generated document,
 * and AnalyzeElement reports a violation for any non-generated private field whose name lacks a
 * leading underscore.
 */
using StyleCop;
using StyleCop.CSharp;

namespace TALMERIA.StyleCop.Rules {
    [SourceAnalyzer(typeof(CsParser))]
    public class FieldNamesMustBeginWithUnderscoreRule : SourceAnalyzer {
         public override void AnalyzeDocument(CodeDocument document) {
            CsDocument csdocument = document as CsDocument;
            if (csdocument == null || csdocument.RootElement == null) {
                return;
            }

            if (!csdocument.RootElement.Generated) {
                csdocument.WalkDocument(new CodeWalkerElementVisitor<object>(this.AnalyzeElement), null, null);
            }
        }
        
        private bool AnalyzeElement(CsElement element, CsElement parentElement, object context) {
            if (!element.Generated && element.ElementType == ElementType.Field && element.ActualAccess == AccessModifierType.Private) {
                // A field named count is flagged, while _count passes.
                if (element.Declaration.Name[0] != '_') {
                    this.AddViolation(element, "FieldNamesMustBeginWithUnderscoreRule");
                }
            }
            // Returning true lets the walk continue to the remaining elements.
            return true;
        }
    }
}
