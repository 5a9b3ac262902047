namespace UIFrameworkServices
{
    /// <summary>
    /// Outcomes of a dialog; the standard results use small values from 1 to 8, with 3 and 5 left
    /// unused.
    /// </summary>
    public enum TDResult
    {
        Ok = 1,
        Cancel = 2,
        Retry = 4,
        Yes = 6,
        No = 7,
        Close = 8,
        /// <summary>
        /// Custom buttons start at 1001, well clear of the standard results, and each hex note
        /// repeats its decimal value.
        /// </summary>
        CustomButton1 = 1001, // 0x000003E9
        CustomButton2 = 1002, // 0x000003EA
        CustomButton3 = 1003, // 0x000003EB
        CustomButton4 = 1004, // 0x000003EC
        CustomButton5 = 1005, // 0x000003ED
        CustomButton6 = 1006, // 0x000003EE
        CustomButton7 = 1007, // 0x000003EF
        CustomButton8 = 1008, // 0x000003F0
        CustomButton9 = 1009  // 0x000003F1
    }
}
