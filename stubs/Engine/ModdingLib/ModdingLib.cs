// Stand-in for the modding-utilities library that src imports: its namespaces (src calls none of its members).
namespace TaiwuModdingLib
{
	internal static class Namespace { }
}

namespace TaiwuModdingLib.Core
{
	internal static class Namespace { }
}

namespace TaiwuModdingLib.Core.Utils
{
	internal static class Namespace { }
}

namespace TaiwuModdingLib.Core.UI
{
	internal static class Namespace { }
}

namespace TaiwuModdingLib.Core.RuntimeAPI
{
	internal static class Namespace { }
}

namespace TaiwuModdingLib.Core.Plugin
{
	internal static class Namespace { }
}
