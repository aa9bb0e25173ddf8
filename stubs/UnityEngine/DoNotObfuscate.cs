// Stand-in for the obfuscator's marker attribute [DoNotObfuscate] (global namespace), which the
// game's build tool reads to leave a class's names as written. Nothing here renames anything, so
// the mark carries no behaviour.
[System.AttributeUsage(System.AttributeTargets.All, Inherited = false)]
public sealed class DoNotObfuscateAttribute : System.Attribute
{
}
