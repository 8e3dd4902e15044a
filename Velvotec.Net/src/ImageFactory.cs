/*
 * Two ways of marking images. Mark loads a file, copies it into a 32-bit bitmap, draws shadowed
 * text at a position chosen by the markPosition field, and saves using the format that matches the
 * save path's extension. AddImageSignPic draws a watermark image onto a caller-supplied Image at
 * one of nine grid positions, keying out pure green and scaling alpha, then saves it as JPEG at
 * the given quality. AllowExt is the list CheckValidExt checks against before Mark reads the
 * source. AllowMaxSize is a separate check on size in KB.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace Velvotec.Net
{
    /// <summary>
    /// 给图片打上文字水印
    /// </summary>
    public class ImageFactory
    {
        //允许上传的文件类型
        public string AllowExt = ".jpe|.jpeg|.jpg|.png|.tif|.tiff|.bmp|.gif";

        /// <summary>
        /// 验证用户上传的文件是否超出限制大小（单位KB）
        /// </summary>
        /// <param name="fileLength">文件的大小（单位字节数）</param>
        /// <param name="UploadSize">配置文件中设置的最大上传大小（单位KB）</param>
        public bool AllowMaxSize(int fileLength, int UploadSize)
        {
            int MaxSize = UploadSize;
            // Integer division happens before the conversion to double, so 2047 bytes counts as 1
            // KB.
            double ContentLength = fileLength / 1024;
            // Strictly less than the limit: 10240 bytes with UploadSize 10 gives 10, which returns
            // false.
            if ((int)ContentLength < MaxSize)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 检查文件扩展名是否合法
        /// </summary>
        private bool CheckValidExt(string sExt)
        {
            // Compares against the lowercased entries. sExt must already be lowercase and include
            // the dot, as Mark supplies it.
            bool IsValidExt = false;
            string[] arrExt = AllowExt.Split('|');
            foreach (string sValidExt in arrExt)
            {
                if (sValidExt.ToLower() == sExt)
                {
                    IsValidExt = true;
                    break;
                }
            }
            return IsValidExt;
        }

        /// <summary>
        /// Lower left is the default. Mark recognises "左上角" (upper left), "右上角" (upper right),
        /// "右下角" (lower right) and "图片中间" (centre). Any other value keeps the lower-left position.
        /// </summary>
        public string markPosition = "左下角";

        /// <summary>
        /// 在图片的左上角、右上角、右下角、图片中间4个位置打印文字
        /// </summary>
        /// <param name="sourceImagePath">原图片的路径</param>
        /// <param name="savePath">新图片的路径</param>
        /// <param name="markString">要在图片上打印的文字</param>
        public void Mark(string sourceImagePath, string savePath, string markString)
        {

            // The extension runs from the last dot. A path with no dot makes Substring(-1) throw
            // ArgumentOutOfRangeException here.
            string sExt = sourceImagePath.Substring(sourceImagePath.LastIndexOf(".")).ToLower();
            if (sourceImagePath == String.Empty)//原图片路径为空
            {
                throw new System.NullReferenceException("原图片路径为空!");
            }
            if (!CheckValidExt(sExt))
            {
                throw new System.ArgumentException("原图片文件格式不正确,支持的格式有[ " + AllowExt + " ]", "SourceImagePath");
            }
            Image image = Image.FromFile(sourceImagePath);
            // Drawing into a new 32bpp ARGB bitmap avoids Graphics.FromImage, which throws for
            // indexed formats such as many GIFs. It also lets the source file, which FromFile
            // keeps locked, be released before saving.
            Bitmap b = new Bitmap(image.Width, image.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(b);
            g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));

            // The font size is a fifth of the image height, capped at 22. A 60-pixel-high image
            // gets 12, and a 200-pixel one gets 22.
            int size = image.Height / 5;//字体的大小
            if (size > 22) size = 22;

            Font f = new Font("Arial", size);
            float xPosition = 4;
            // The default is lower left, 4 pixels from the left and bottom edges.
            float yPosition = image.Height - f.Height - 4;

            if (markPosition == "左上角") yPosition = 4;
            if (markPosition == "右上角")
            {
                // Text width is estimated as half the font size per character, with a margin of
                // one font size. Example: width 400, 10 characters and size 22 give x = 400 - 110
                // - 22 = 268.
                xPosition = image.Width - markString.Length * size / 2 - size;
                yPosition = 4;
            }
            if (markPosition == "右下角")
            {
                xPosition = image.Width - markString.Length * size / 2 - size;
            }
            if (markPosition == "图片中间")
            {
                // Centres the estimated text width and half the font size.
                xPosition = image.Width / 2 - markString.Length * size / 2;
                yPosition = image.Height / 2 - (size / 2);
            }
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            SolidBrush brush = new SolidBrush(Color.White);
            // White text is drawn first, then black text shifted one pixel up and left. This gives
            // an edge that stays readable on both light and dark backgrounds.
            g.DrawString(markString, f, brush, xPosition, yPosition, format);
            brush.Color = Color.Black;
            g.DrawString(markString, f, brush, xPosition - 1, yPosition - 1, format);
            // The source is released before saving, so savePath may be the same file as
            // sourceImagePath.
            image.Dispose();
            try
            {
                // The output format follows savePath's extension, not the source's. An extension
                // not listed here saves nothing and raises no error.
                switch (Path.GetExtension(savePath).ToLower())
                {
                    case ".gif":
                        b.Save(savePath, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case ".jpe":
                    case ".jpeg":
                    case ".jpg":
                        b.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case ".tif":
                    case ".tiff":
                        b.Save(savePath, System.Drawing.Imaging.ImageFormat.Tiff);
                        break;
                    case ".bmp":
                        b.Save(savePath, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case ".png":
                        b.Save(savePath, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The bitmap and graphics are disposed whether or not the save succeeded.
                b.Dispose();
                g.Dispose();
            }
        }

        #region 加水印图片
        /// <summary>
        /// 给图片加水印
        /// </summary>
        /// <param name="img"></param>
        /// <param name="filename"></param>
        /// <param name="watermarkFilename"></param>
        /// <param name="watermarkStatus"></param>
        /// <param name="quality"></param>
        /// <param name="watermarkTransparency"></param>
        public static void AddImageSignPic(Image img, string filename, string watermarkFilename, int watermarkStatus, int quality, int watermarkTransparency)
        {
            // Draws straight onto img, so img must not use an indexed pixel format. On the normal
            // path the method disposes img at the end, so the caller must not use it afterwards.
            Graphics g = Graphics.FromImage(img);
            Image watermark = new Bitmap(watermarkFilename);

            // If the watermark is as large as the image in either dimension, the method returns
            // early without drawing or saving, and img is not disposed.
            if (watermark.Height >= img.Height || watermark.Width >= img.Width) return;

            ImageAttributes imageAttributes = new ImageAttributes();
            ColorMap colorMap = new ColorMap();

            // Opaque pure-green pixels in the watermark are remapped to fully transparent, which
            // works as a colour key.
            colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
            colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
            ColorMap[] remapTable = { colorMap };

            imageAttributes.SetRemapTable(remapTable, ColorAdjustType.Bitmap);

            // Values 1 to 10 map to an opacity of 0.1 to 1.0, so 3 gives 0.3. Any other value
            // gives 0.5.
            float transparency = 0.5F;
            if (watermarkTransparency >= 1 && watermarkTransparency <= 10)
                transparency = (watermarkTransparency / 10.0F);


            // An identity colour matrix except at row 3, column 3, which multiplies each pixel's
            // alpha by the opacity.
            float[][] colorMatrixElements = { 
			new float[] {1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
			new float[] {0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
			new float[] {0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
			new float[] {0.0f,  0.0f,  0.0f,  transparency, 0.0f},
			new float[] {0.0f,  0.0f,  0.0f,  0.0f, 1.0f}};

            ColorMatrix wmColorMatrix = new ColorMatrix(colorMatrixElements);

            imageAttributes.SetColorMatrix(wmColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            int x = 0;
            int y = 0;
            // 1 to 9 walk a 3x3 grid row by row, from 1 at top left to 9 at bottom right, with a
            // 1% margin. Other values leave x and y at 0. Example: a 1000x800 image, a 200x100
            // watermark and status 9 give x = 990 - 200 = 790 and y = 792 - 100 = 692.
            switch (watermarkStatus)
            {
                case 1:
                    x = (int)(img.Width * (float).01);
                    y = (int)(img.Height * (float).01);
                    break;
                case 2:
                    x = (int)((img.Width * (float).50) - (watermark.Width / 2));
                    y = (int)(img.Height * (float).01);
                    break;
                case 3:
                    x = (int)((img.Width * (float).99) - (watermark.Width));
                    y = (int)(img.Height * (float).01);
                    break;
                case 4:
                    x = (int)(img.Width * (float).01);
                    y = (int)((img.Height * (float).50) - (watermark.Height / 2));
                    break;
                case 5:
                    x = (int)((img.Width * (float).50) - (watermark.Width / 2));
                    y = (int)((img.Height * (float).50) - (watermark.Height / 2));
                    break;
                case 6:
                    x = (int)((img.Width * (float).99) - (watermark.Width));
                    y = (int)((img.Height * (float).50) - (watermark.Height / 2));
                    break;
                case 7:
                    x = (int)(img.Width * (float).01);
                    y = (int)((img.Height * (float).99) - watermark.Height);
                    break;
                case 8:
                    x = (int)((img.Width * (float).50) - (watermark.Width / 2));
                    y = (int)((img.Height * (float).99) - watermark.Height);
                    break;
                case 9:
                    x = (int)((img.Width * (float).99) - (watermark.Width));
                    y = (int)((img.Height * (float).99) - watermark.Height);
                    break;
            }

            g.DrawImage(watermark, new Rectangle(x, y, watermark.Width, watermark.Height),
                       0, 0, watermark.Width, watermark.Height, GraphicsUnit.Pixel, imageAttributes);

            // Uses the last encoder whose MIME type contains "jpeg".
            System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            System.Drawing.Imaging.ImageCodecInfo ici = null;
            foreach (System.Drawing.Imaging.ImageCodecInfo i in info)
            {
                if (i.MimeType.IndexOf("jpeg") > -1)
                    ici = i;
            }

            System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters();
            long[] qy = new long[1];
            // A quality outside 0 to 100 becomes 80.
            if (quality < 0 || quality > 100)
                quality = 80;
            qy[0] = quality;
            System.Drawing.Imaging.EncoderParameter eParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
            ep.Param[0] = eParam;

            // Without a JPEG encoder the image is saved by filename alone, with no quality
            // setting.
            if (ici != null)
                img.Save(filename, ici, ep);
            else
                img.Save(filename);

            g.Dispose();
            img.Dispose();
            watermark.Dispose();
            imageAttributes.Dispose();
        }

        #endregion
    }
}
