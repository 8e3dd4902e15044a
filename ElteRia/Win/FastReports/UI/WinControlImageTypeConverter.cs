namespace ElteRia.Win.FastReports.UI
{
    /// <summary>
    /// Converter for <see cref="WinControlImageType"/> 
    /// </summary>
    public static class WinControlImageTypeConverter
    {
        /// <summary>
        /// Convert <see cref="WinControlImageType"/> to <see cref="WinControlImageType_Utils"/> 
        /// </summary>
        /// <param name="input">input of <see cref="WinControlImageType"/> which will be exported</param>
        /// <returns>Output of <see cref="WinControlImageType_Utils"/> which has exported</returns>
        public static WinControlImageType_Utils ToUtilsWinControlImageType(WinControlImageType input)
        {
            // Bitmap and Metafile map by name, so converting there and back keeps any of the two
            // named values.
            switch (input)
            {
                case WinControlImageType.Bitmap:
                    return WinControlImageType_Utils.Bitmap;
                case WinControlImageType.Metafile:
                    return WinControlImageType_Utils.Metafile;
                // Any other value, including an undefined integer cast to the enum, becomes
                // Metafile and never throws.
                default:
                    return WinControlImageType_Utils.Metafile;
            }
        }

        /// <summary>
        /// Convert <see cref="WinControlImageType_Utils"/> to <see cref="WinControlImageType"/> 
        /// </summary>
        /// <param name="input">input of <see cref="WinControlImageType_Utils"/> which will be exported</param>
        /// <returns>Output of <see cref="WinControlImageType"/> which has exported</returns>
        public static WinControlImageType FromUtilsWinControlDrawMethod(WinControlImageType_Utils input)
        {
            // Despite the method name, this converts image types; a member added to either enum
            // needs a case here too.
            switch (input)
            {
                case WinControlImageType_Utils.Bitmap:
                    return WinControlImageType.Bitmap;
                case WinControlImageType_Utils.Metafile:
                    return WinControlImageType.Metafile;
                // Unknown inputs become Metafile, matching the default in
                // ToUtilsWinControlImageType.
                default:
                    return WinControlImageType.Metafile;
            }
        }
    }
}
