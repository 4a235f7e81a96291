/*
 * Renders a fixed MathML formula to a GIF and writes it to the HTTP response, with the formula's
 * background color made transparent. Page_Load passes the markup to FmlObj and takes back a raw
 * pixel buffer with its width, height, stride and pixel format. It wraps that buffer in a Bitmap
 * and saves it as GIF into a memory stream. MakeTransparent then re-encodes the stream so the
 * palette entry matching the background color has alpha 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using fmlapiLib;

namespace FormulatorAPIExample
{
   public partial class _Default : System.Web.UI.Page
   {
      protected void Page_Load(object sender, EventArgs e)
      {
         Color imageBackgroundColor;
         uint theBackGroundColorAndTransparency = 0;
         string MathMLstr = "<math display = 'block'>" +
         "  <mrow>" +
         "    <mi>A</mi>" +
         "    <mo>=</mo>" +
         "    <mi mathvariant = 'normal'>&pi;</mi>" +
         "    <msup>" +
         "      <mi>r</mi>" +
         "      <mn>2</mn>" +
         "    </msup>" +
         "  </mrow>" +
         "</math>";

         FmlObj MyFormula = new FmlObj();
         MyFormula.SetMathML( MathMLstr );

         int w = 0, h = 0, stride = 0;  // [out]
         uint format = 0;         // [out]
         Object buffer = new Object();  // [out]
         MyFormula.ExportImage2BitmapInfo( out w, out h, out stride, out format, out buffer );

         unsafe
         {
            // Pinning stops the garbage collector from moving the array while pBuffer points into
            // it; the finally block frees the pin even if building or saving the bitmap throws.
            System.Runtime.InteropServices.GCHandle bufferHandle = System.Runtime.InteropServices.GCHandle.Alloc( buffer, System.Runtime.InteropServices.GCHandleType.Pinned );
            MemoryStream OutputMemoryStream = new MemoryStream();
            try
            {
               IntPtr pBuffer = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement( (System.Array)buffer, 0 );  
               // This Bitmap reads pixels from pBuffer rather than owning them, so it is saved
               // inside the try, before the handle is freed.
               Bitmap NewBitmap = new Bitmap( w, h, stride, (System.Drawing.Imaging.PixelFormat)format, pBuffer );
               MyFormula.GetBackgroundColor(out theBackGroundColorAndTransparency);
               // FromWin32 reads the value as a Win32 COLORREF, with red in the low byte.
               imageBackgroundColor = ColorTranslator.FromWin32((int)theBackGroundColorAndTransparency);
               NewBitmap.Save( OutputMemoryStream, System.Drawing.Imaging.ImageFormat.Gif );
            }
            finally
            {
               bufferHandle.Free();
            }

            // The returned stream is either a new re-encoded GIF or the original stream rewound to
            // position 0.
            OutputMemoryStream = MakeTransparent( OutputMemoryStream, imageBackgroundColor );

            Response.BinaryWrite( OutputMemoryStream.GetBuffer() );
            OutputMemoryStream.Close();
         }
         MyFormula = null;
      }

      /// <summary>
      /// If several palette entries equal transparentColor, the last one becomes the transparent
      /// entry.
      /// </summary>
      private MemoryStream MakeTransparent( MemoryStream origBitmapMemoryStream, Color transparentColor )
      {
         int ColorArgb = transparentColor.ToArgb();
         origBitmapMemoryStream.Position = 0;

         using ( Bitmap origBitmap = new Bitmap( origBitmapMemoryStream ) )
         {
            using ( Bitmap newBitmap = new Bitmap( origBitmap.Width, origBitmap.Height, origBitmap.PixelFormat ) )
            {
               ColorPalette origPalette = origBitmap.Palette;
               ColorPalette newPalette = newBitmap.Palette;
               int Index = 0;
               int TransparentEntryIndex = -1;  // i.e. not present

               foreach ( Color entry in origPalette.Entries )
               {
                  // Every copied entry is forced to alpha 255, so only the entry set below ends up
                  // transparent.
                  newPalette.Entries[ Index ] = Color.FromArgb( 255, entry );
                  if ( entry.ToArgb() == ColorArgb ) TransparentEntryIndex = Index;
                  Index++;
               }

               // No palette entry matches, so the original stream, already rewound, is returned
               // unchanged.
               if ( TransparentEntryIndex == -1 ) return origBitmapMemoryStream;  // i.e. don't make any color transparent

               newPalette.Entries[ TransparentEntryIndex ] = Color.FromArgb( 0, transparentColor );
               // The palette is assigned back because reading Palette returns a copy, and edits to
               // that copy do not reach the bitmap.
               newBitmap.Palette = newPalette;

               Rectangle imageRect = new Rectangle( 0, 0, origBitmap.Width, origBitmap.Height );
               BitmapData origBitmapData = origBitmap.LockBits( imageRect, ImageLockMode.ReadOnly, origBitmap.PixelFormat );
               BitmapData newBitmapData = newBitmap.LockBits( imageRect, ImageLockMode.WriteOnly, newBitmap.PixelFormat );

               for ( int y = 0; y < origBitmap.Height; y++ )
                  for ( int x = 0; x < origBitmap.Width; x++ )
                  {
                     // Each pixel is one palette index byte, so its offset is Stride*y+x; with a
                     // stride of 12, pixel (3,2) is at byte 27.
                     byte PaletteIndex = System.Runtime.InteropServices.Marshal.ReadByte( origBitmapData.Scan0, origBitmapData.Stride * y + x );
                     System.Runtime.InteropServices.Marshal.WriteByte( newBitmapData.Scan0, newBitmapData.Stride * y + x, PaletteIndex );
                  }

               // Both bitmaps are unlocked before Save so the copied indices are committed.
               newBitmap.UnlockBits( newBitmapData );
               origBitmap.UnlockBits( origBitmapData );

               MemoryStream newBitmapMemoryStream = new MemoryStream();
               newBitmap.Save( newBitmapMemoryStream, System.Drawing.Imaging.ImageFormat.Gif );
               return newBitmapMemoryStream;
            }
         }
      }
   }
}
