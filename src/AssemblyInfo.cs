using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ivf_tl_CustomControls.Tests")]
