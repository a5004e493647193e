// The command class is the one the licence dialogs of 001 use.
global using RelayCommand = DalsaBex.Licensing.ViewModel.RelayCommand;

// Namespaces that the view models and views import but that supply no type they use. Declaring
// them empty lets those using directives compile; nothing is added to them.

namespace DalsaBex.Meridian.Analysis.Logic.Forms { }
namespace DalsaBex.Meridian.Analysis.Logic.IO { }
namespace DalsaBex.Meridian.Analysis.Infrastructure.UI { }
namespace DalsaBex.Meridian.Generics.mml1 { }
namespace DalsaBex.Meridian.Document.Utilities { }
namespace XRCore { }
namespace XRCore.Expressions { }
namespace Microsoft.Office.Interop.Excel { }
