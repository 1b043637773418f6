// Stand-in for the runtime's IgnoresAccessChecksToAttribute (read by the runtime, not the compiler;
// .NET declares no public one): lets the camera's run-time photo type override an internal member
// of Microsoft.Maui.Essentials.
namespace System.Runtime.CompilerServices;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
public sealed class IgnoresAccessChecksToAttribute(string assemblyName) : Attribute
{
    public string AssemblyName { get; } = assemblyName;
}
