using System.Runtime.CompilerServices;

// The tests set a bar's threading, which only the library itself changes.
[assembly: InternalsVisibleTo("TCClr.Tests")]
