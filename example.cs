// Example host: runs StyleCop with this add-in on the files given and prints each violation.
#:property TargetFramework=net48
#:property LangVersion=latest
#:property PublishAot=false
#:project src/TALMERIA.StyleCop.Rules/TALMERIA.StyleCop.Rules
using StyleCop;

StyleCopConsole console = new StyleCopConsole(null, false, null, null, true);
CodeProject project = new CodeProject(0, ".", new Configuration(null));
foreach (string path in args) {
    // Every argument becomes a file of the single project.
    console.Core.Environment.AddSourceCode(project, path, null);
}
// Subscribe before Start; violations raised during the run would otherwise go unprinted.
console.ViolationEncountered += (sender, e) => System.Console.WriteLine($"{e.SourceCode.Name}({e.LineNumber}): {e.Violation.Rule.CheckId} {e.Message}");
console.Start(new[] { project }, true);
