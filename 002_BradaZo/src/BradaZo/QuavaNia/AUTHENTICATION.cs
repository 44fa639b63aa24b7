namespace BradaZo.QuavaNia
{
    /// <summary>
    /// SQL Configuration Authentication Mode Options
    /// </summary>
    public enum AUTHENTICATION
    {
        /// <summary>
        /// Windows only AuthenticationMode.
        /// Uses trusted Windows connections only.
        /// Passwords are not required.
        /// </summary>
        Windows_AuthenticationMode = 0,

        /// <summary>
        /// SQLServer and Windows Mixed AuthenticationMode.
        /// When selected connections can use either trusted Windows connections or login
        /// using SQL Server Standard authentication.
        /// </summary>
        SQLServer_And_AuthenticationMode = 1,
    }
}
