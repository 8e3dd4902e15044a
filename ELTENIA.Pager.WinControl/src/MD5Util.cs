/*
 * RemoveMD5Profix ignores its input and always throws NotSupportedException, so every caller must
 * expect that exception.
 */
using System;

namespace ELTENIA.Pager.WinControl
{
    /// <summary>
    /// 授权码前缀：授权码的格式不在本库中，不作猜测
    /// </summary>
    public class MD5Util
    {
        public static string RemoveMD5Profix(string text)
        {
            throw new NotSupportedException("The licence key format is not part of this library.");
        }
    }
}
