/*
 * Holds four integer identifiers, each obtained once at type initialization by passing a name and
 * two numbers to HandleCollector.RegisterType.
 */
namespace ivf_tl_CustomControls
{
    internal static class CommonHandles
    {
        public static readonly int Icon = HandleCollector.RegisterType("Icon", 20, 500);
        public static readonly int HDC = HandleCollector.RegisterType("HDC", 100, 2);
        public static readonly int GDI = HandleCollector.RegisterType("GDI", 50, 500);
        public static readonly int Kernel = HandleCollector.RegisterType("Kernel", 0, 1000);
    }
}
