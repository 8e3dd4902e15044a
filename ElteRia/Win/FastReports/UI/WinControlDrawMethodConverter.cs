namespace ElteRia.Win.FastReports.UI
{
    /// <summary>
    /// Converter for <see cref="WinControlDrawMethod"/> 
    /// </summary>
    public static class WinControlDrawMethodConverter
    {
        /// <summary>
        /// Convert <see cref="WinControlDrawMethod"/> to <see cref="WinControlDrawMethod_Utils"/> 
        /// </summary>
        /// <param name="input">input of <see cref="WinControlDrawMethod"/> which will be exported</param>
        /// <returns>Output of <see cref="WinControlDrawMethod_Utils"/> which has exported</returns>
        public static WinControlDrawMethod_Utils ToUtilsWinControlDrawMethod(WinControlDrawMethod input)
        {
            // Each named value maps to the member of the same name on the other side, so a round
            // trip through FromUtilsWinControlDrawMethod returns the value passed in.
            switch (input)
            {
                case WinControlDrawMethod.UseWMPaint:
                    return WinControlDrawMethod_Utils.UseWMPaint;
                case WinControlDrawMethod.UseWMPaintRecursive:
                    return WinControlDrawMethod_Utils.UseWMPaintRecursive;
                case WinControlDrawMethod.UseWMPrint:
                    return WinControlDrawMethod_Utils.UseWMPrint;
                case WinControlDrawMethod.UseWMPrintRecursive:
                    return WinControlDrawMethod_Utils.UseWMPrintRecursive;
                // Any value without a case, such as an undefined integer cast to the enum or a
                // member added later, becomes UseWMPrintRecursive and never throws.
                default:
                    // The fallback equals the UseWMPrintRecursive case, so an unknown input and
                    // UseWMPrintRecursive cannot be told apart after conversion.
                    return WinControlDrawMethod_Utils.UseWMPrintRecursive;
            }
        }


        /// <summary>
        /// Convert <see cref="WinControlDrawMethod_Utils"/> to <see cref="WinControlDrawMethod"/> 
        /// </summary>
        /// <param name="input">input of <see cref="WinControlDrawMethod_Utils"/> which will be exported</param>
        /// <returns>Output of <see cref="WinControlDrawMethod"/> which has exported</returns>
        public static WinControlDrawMethod FromUtilsWinControlDrawMethod(WinControlDrawMethod_Utils input)
        {
            // A member added to either enum needs a case in both methods, or it silently becomes
            // UseWMPrintRecursive here.
            switch (input)
            {
                case WinControlDrawMethod_Utils.UseWMPaint:
                    return WinControlDrawMethod.UseWMPaint;
                case WinControlDrawMethod_Utils.UseWMPaintRecursive:
                    return WinControlDrawMethod.UseWMPaintRecursive;
                case WinControlDrawMethod_Utils.UseWMPrint:
                    return WinControlDrawMethod.UseWMPrint;
                case WinControlDrawMethod_Utils.UseWMPrintRecursive:
                    return WinControlDrawMethod.UseWMPrintRecursive;
                // Unknown inputs fall back to recursive printing, the same default used when
                // converting in the other direction.
                default:
                    return WinControlDrawMethod.UseWMPrintRecursive;
            }
        }
    }
}
