namespace DocEntry.UserRule
{
    /// <summary>
    /// What the signed-in user may change on an item line of a document.
    /// </summary>
    public static class UserRule
    {
        public static bool ChangeQty = true;
        public static bool ChangePrice = true;
        public static bool ChangeDisDet = true;
        public static bool ChangeCurrRate = true;
    }
}
