// The global helpers that StrongNameVerifier calls as global::Name.

/// <summary>
/// Resolves a type by its full name, or returns null when it cannot be found.
/// </summary>
internal static class TypeLookup
{
    internal static System.Type Invoke(string name)
    {
        return System.Type.GetType(name);
    }
}

/// <summary>
/// Returns the version of the running common language runtime.
/// </summary>
internal static class EnvironmentAccess
{
    internal static System.Version Invoke()
    {
        return System.Environment.Version;
    }
}

/// <summary>
/// Returns the major number of a runtime version.
/// </summary>
internal static class RuntimeVersionComparer
{
    internal static int InvokeOn(System.Version version)
    {
        return version.Major;
    }
}

/// <summary>
/// Returns the text of a runtime version, such as "4.0.30319.42000".
/// </summary>
internal static class RuntimeDirectoryReader
{
    internal static string InvokeOn(System.Version version)
    {
        return version.ToString();
    }
}

/// <summary>
/// Returns the part of the text that starts at start and has the given length.
/// </summary>
internal static class SubstringHelper
{
    internal static string InvokeOn(string text, int start, int length)
    {
        return text.Substring(start, length);
    }
}

/// <summary>
/// Returns the last position of a character in the text, or -1.
/// </summary>
internal static class CharIndexFinder
{
    internal static int InvokeOn(string text, char value)
    {
        return text.LastIndexOf(value);
    }
}

/// <summary>
/// Returns the length of the text.
/// </summary>
internal static class StringMeasure
{
    internal static int InvokeOn(string text)
    {
        return text.Length;
    }
}

/// <summary>
/// Returns the expected public-key token, which the key-file argument holds in base64.
/// </summary>
internal static class FileReader
{
    internal static byte[] Invoke(string keyFile)
    {
        return System.Convert.FromBase64String(keyFile);
    }
}

/// <summary>
/// Returns the assembly that holds the self-check.
/// </summary>
internal static class CurrentAssemblyAccess
{
    internal static System.Reflection.Assembly Invoke()
    {
        return System.Reflection.Assembly.GetExecutingAssembly();
    }
}

/// <summary>
/// Returns the name of an assembly.
/// </summary>
internal static class Base64Decoder
{
    internal static System.Reflection.AssemblyName InvokeOn(System.Reflection.Assembly assembly)
    {
        return assembly.GetName();
    }
}

/// <summary>
/// Returns the public-key token of an assembly name; it is empty when the assembly is not signed.
/// </summary>
internal static class ByteSequenceConverter
{
    internal static byte[] InvokeOn(System.Reflection.AssemblyName name)
    {
        return name.GetPublicKeyToken();
    }
}

/// <summary>
/// Returns the simple name of an assembly name.
/// </summary>
internal static class FileNameExtractor
{
    internal static string InvokeOn(System.Reflection.AssemblyName name)
    {
        return name.Name;
    }
}

/// <summary>
/// Returns the file location of an assembly, empty when it was loaded from bytes.
/// </summary>
internal static class AssemblyNameExtractor
{
    internal static string InvokeOn(System.Reflection.Assembly assembly)
    {
        return assembly.Location;
    }
}

/// <summary>
/// Creates the exception that the self-check throws, with the given message.
/// </summary>
internal static class ExceptionFactory
{
    internal static System.Exception Invoke(string message)
    {
        return new System.Exception(message);
    }
}

/// <summary>
/// Joins three texts in order.
/// </summary>
internal static class StringConcatenator
{
    internal static string Invoke(string first, string second, string third)
    {
        return string.Concat(first, second, third);
    }
}

/// <summary>
/// Joins two texts in order.
/// </summary>
internal static class StringJoiner
{
    internal static string Invoke(string first, string second)
    {
        return string.Concat(first, second);
    }
}

/// <summary>
/// Returns the message of an exception.
/// </summary>
internal static class ExceptionMessageReader
{
    internal static string InvokeOn(System.Exception exception)
    {
        return exception.Message;
    }
}

/// <summary>
/// Returns true when the two pointers differ, so each step goes on only for a non-zero pointer.
/// </summary>
internal static class PointerComparer
{
    internal static bool Invoke(System.IntPtr first, System.IntPtr second)
    {
        return first != second;
    }
}

/// <summary>
/// Wraps a native interface pointer in a runtime callable wrapper.
/// </summary>
internal static class ComObjectResolver
{
    internal static object Invoke(System.IntPtr pointer)
    {
        return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer);
    }
}

/// <summary>
/// Releases the reference that a native call handed out with the pointer, once it is wrapped.
/// </summary>
internal static class ComReferenceCounter
{
    internal static int Invoke(System.IntPtr pointer)
    {
        return System.Runtime.InteropServices.Marshal.Release(pointer);
    }
}

/// <summary>
/// Releases a runtime callable wrapper.
/// </summary>
internal static class ComReleaser
{
    internal static int Invoke(object instance)
    {
        return System.Runtime.InteropServices.Marshal.ReleaseComObject(instance);
    }
}
