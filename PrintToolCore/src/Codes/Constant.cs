namespace PrintToolCore.Codes
{
    public static class Constant
    {
        /// <summary>
        /// The company the report prints under: the current one.
        /// </summary>
        public const string CurCompanyStr = "";
    }
}
