// Namespaces that using directives name (frmMain.4.cs, frmMain.Params.cs) and that hold no type.
namespace MultiBalance.Reports { }
namespace MultiBalance.Structs { }
namespace MultiBalance.Vi { }
