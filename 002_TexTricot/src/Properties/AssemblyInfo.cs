using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TexTricot.Tests")]
