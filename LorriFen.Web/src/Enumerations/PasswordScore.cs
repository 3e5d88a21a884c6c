namespace LorriFen.Web.Enumerations
{
    /// <summary>
    /// This Enumeration returns the strength of a password.
    /// </summary>
    public enum PasswordScore
    {
        /// <summary>
        /// This password is blank
        /// </summary>
        Blank = 0,
        
        /// <summary>
        /// This password is weak
        /// </summary>
        Weak = 1,
        
        /// <summary>
        /// This password is good
        /// </summary>
        Good = 2,
        
        /// <summary>
        /// This password is strong
        /// </summary>
        Strong = 3
    }
}
