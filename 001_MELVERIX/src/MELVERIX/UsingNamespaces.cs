// Namespaces that some client files name in a using directive but from which nothing is used.
// They are declared empty so those directives resolve.
namespace game { }
namespace ExitGames.Client.Photon { }
namespace Cfg { }
namespace Consts { }
namespace Services { }
namespace Utils { }
namespace MeltaRex.Lib { }
namespace Att { }
namespace QCharacter { }
namespace HXClient.Common { }
namespace ccU3DEngine { }
namespace xc.ui { }
namespace xc.protocol { }
namespace proto.line { }
namespace PVE_Scene { }
namespace PVE_Camera { }
namespace PVE_MonsterAttackDesc { }
namespace PVE_Monster { }
