#pragma warning disable 1591

namespace PCconfig_MD748
{
    public partial class Form1
    {
    }
}
#pragma warning restore 1591
