// frmMain.3.cs names this namespace in a using directive; nothing lives in it.
namespace MultiBalance.dsBalanceTableAdapters
{
}
