namespace DorleNex.ClientApps.ChessClient.Util
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Helper class that turns an image into a mouse cursor.
    /// </summary>
    public class CursorHelper
    {
        /// <summary>
        /// Returns a cursor showing the image, with its hot spot at (hotSpotX, hotSpotY).
        /// </summary>
        public static Cursor CreateCursor(Image image, int hotSpotX, int hotSpotY)
        {
            // lay the image out at its own size and draw it into a bitmap
            int width = (int) image.Width;
            int height = (int) image.Height;
            image.Measure(new Size(width, height));
            image.Arrange(new Rect(0, 0, width, height));
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            bitmap.Render(image);

            // encode it as PNG
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            MemoryStream png = new MemoryStream();
            encoder.Save(png);

            // a .cur file: header, one directory entry carrying the hot spot, then the PNG
            MemoryStream cursor = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(cursor);
            writer.Write((short) 0);
            writer.Write((short) 2);
            writer.Write((short) 1);
            writer.Write((byte) (width < 256 ? width : 0));
            writer.Write((byte) (height < 256 ? height : 0));
            writer.Write((short) 0);
            writer.Write((short) hotSpotX);
            writer.Write((short) hotSpotY);
            writer.Write((int) png.Length);
            writer.Write(22);
            writer.Write(png.ToArray());
            writer.Flush();
            cursor.Position = 0;

            // return value
            return new Cursor(cursor);
        }
    }
}
