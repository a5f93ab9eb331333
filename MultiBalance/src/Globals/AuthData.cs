namespace MultiBalance.Globals
{
    /// <summary>
    /// The program's name for message boxes, and the signed-in user's login and password.
    /// </summary>
    public static class AuthData
    {
        public static string AppName = "MultiBalance";
        public static string Login = string.Empty;
        public static string Password = string.Empty;
    }
}
