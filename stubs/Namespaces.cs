// Stand-in for the host framework: the namespaces that the module's files import and never use.
// Declared empty so that each using line compiles; compiled into the module (see src/NOBatchElecInvc.csproj).
namespace Ice.BO { }
namespace Ice.BL { }
namespace Ice.Bpm { }
namespace Ice.BpmData { }
namespace Ice.Adapters { }
namespace Ice.Services { }
namespace Ice.Contracts { }
namespace Ice.Contracts.BO { }
namespace Ice.Proxy.BO { }
namespace Ice.Lib.BAQUtils { }
namespace Ice.Lib.Customization { }
namespace Ice.Lib.ExceptionManagement { }
namespace Ice.Lib.ExtendedProps { }
namespace Ice.Lib.Gizmos { }
namespace Ice.Lib.Viewers { }
namespace Ice.UI.FormCustomization { }
namespace Ice.UI.FormFunctions.BAQDesigner { }
namespace Erp.BL { }
namespace Erp.Lib { }
namespace Erp.Proc { }
namespace Erp.Contracts { }
namespace Erp.Contracts.BO { }
namespace Erp.Proxy.BO { }
