// Namespaces that 008 files import and use nothing from (MachineSelWndHandler: RDXRuleDLL;
// PanelRegAccGroup: PB, Shared, LorleTor.JsonUI; VipLevelUpWndHandler: LorleTor.ModuleHandler).
// A namespace only exists where something declares it.
namespace RDXRuleDLL { }
namespace PB { }
namespace Shared { }
namespace LorleTor.JsonUI { }
namespace LorleTor.ModuleHandler { }
