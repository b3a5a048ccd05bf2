using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AudioLooper.Tests")]
