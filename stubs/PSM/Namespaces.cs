// Stand-in of the PSM SDK: namespaces that the game imports but takes nothing from.
namespace Sce.PlayStation.Core.Web { internal class Unused { } }
namespace Sce.PlayStation.Core.Resource { internal class Unused { } }
namespace Sce.PlayStation.HighLevel.GameEngine2D.Collision { internal class Unused { } }
namespace Sce.PlayStation.HighLevel.GameEngine2D.Scroller { internal class Unused { } }
namespace Sce.PlayStation.HighLevel.GameEngine2D.Animation { internal class Unused { } }
namespace Sce.PlayStation.HighLevel.GameEngine2D.Primitives { internal class Unused { } }
