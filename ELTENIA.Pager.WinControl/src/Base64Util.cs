/*
 * Decrypt ignores its input and always throws NotSupportedException, so every caller must expect
 * that exception.
 */
using System;

namespace ELTENIA.Pager.WinControl
{
    /// <summary>
    /// 授权码解码：授权码的格式不在本库中，不作猜测
    /// </summary>
    public class Base64Util
    {
        public static string Decrypt(string text)
        {
            throw new NotSupportedException("The licence key format is not part of this library.");
        }
    }
}
