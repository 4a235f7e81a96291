// Stand-in for the Formulator MathML API's COM server (fmlapi.dll), a Windows-only renderer.
// stubs/ole32.c hands it to the page through Mono's COM interop. It renders no MathML layout:
// it draws the formula's text content in one line, which is all the page needs to run.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using fmlapiLib;

namespace FmlapiStub
{
   [ComVisible( true )]
   [ClassInterface( ClassInterfaceType.None )]
   public class FmlObjServer : IFmlObj
   {
      private const uint BackgroundColor = 0x00FFFFFF;  // OLE_COLOR white
      private string mathML = "";

      // Called by ole32.c's CoCreateInstance.
      public static IntPtr Create()
      {
         return Marshal.GetIUnknownForObject( new FmlObjServer() );
      }

      public void SetMathML( string bstrMathML ) { mathML = bstrMathML; }

      public void GetBackgroundColor( out uint pclrValue ) { pclrValue = BackgroundColor; }

      public void ExportImage2BitmapInfo( out int plWidth, out int plHeight, out int plStride, out uint pulPixelFormat, out object pData )
      {
         // All tags and every whitespace run are removed before entities are decoded, so
         // <mi>x</mi> <mo>=</mo> <mn>1</mn> gives x=1, &lt; shows as a literal <, and <mtext>a
         // b</mtext> gives ab, whereas the MathML standard keeps one inner space in token text.
         string text = WebUtility.HtmlDecode( Regex.Replace( mathML, @"<[^>]*>|\s+", "" ) );
         using ( Font font = new Font( FontFamily.GenericSerif, 24 ) )
         {
            Size size;
            using ( Bitmap probe = new Bitmap( 1, 1 ) )
            using ( Graphics graphics = Graphics.FromImage( probe ) )
               size = Size.Ceiling( graphics.MeasureString( text, font ) );

            using ( Bitmap bitmap = new Bitmap( size.Width, size.Height, PixelFormat.Format32bppArgb ) )
            {
               using ( Graphics graphics = Graphics.FromImage( bitmap ) )
               {
                  graphics.Clear( ColorTranslator.FromWin32( (int)BackgroundColor ) );
                  graphics.DrawString( text, font, Brushes.Black, 0, 0 );
               }
               BitmapData data = bitmap.LockBits( new Rectangle( Point.Empty, size ), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
               byte[] pixels = new byte[ data.Stride * data.Height ];
               Marshal.Copy( data.Scan0, pixels, 0, pixels.Length );
               bitmap.UnlockBits( data );

               plWidth = size.Width;
               plHeight = size.Height;
               plStride = data.Stride;
               pulPixelFormat = (uint)PixelFormat.Format32bppArgb;
               pData = pixels;
            }
         }
      }

      // The page calls none of these.
      public void GetMathML( out string pbstrMathML ) { throw new NotImplementedException(); }
      public void SetBackgroundColor( uint clrValue ) { throw new NotImplementedException(); }
      public void SetShowNesting( int lValue ) { throw new NotImplementedException(); }
      public void GetShowNesting( out int plValue ) { throw new NotImplementedException(); }
      public void SetShowReadOnly( int lValue ) { throw new NotImplementedException(); }
      public void GetShowReadOnly( out int plValue ) { throw new NotImplementedException(); }
      public void SetLineSpacing( int lValue ) { throw new NotImplementedException(); }
      public void GetLineSpacing( out int plValue ) { throw new NotImplementedException(); }
      public void SetScale( int lValue ) { throw new NotImplementedException(); }
      public void GetScale( out int plValue ) { throw new NotImplementedException(); }
      public void SetDpi( int lValue ) { throw new NotImplementedException(); }
      public void GetDpi( out int plValue ) { throw new NotImplementedException(); }
      public void SetTopIndent( int lValue ) { throw new NotImplementedException(); }
      public void GetTopIndent( out int plValue ) { throw new NotImplementedException(); }
      public void SetBottomIndent( int lValue ) { throw new NotImplementedException(); }
      public void GetBottomIndent( out int plValue ) { throw new NotImplementedException(); }
      public void SetLeftIndent( int lValue ) { throw new NotImplementedException(); }
      public void GetLeftIndent( out int plValue ) { throw new NotImplementedException(); }
      public void SetRightIndent( int lValue ) { throw new NotImplementedException(); }
      public void GetRightIndent( out int plValue ) { throw new NotImplementedException(); }
      public void SetShowInvisibleElements( int lValue ) { throw new NotImplementedException(); }
      public void GetShowInvisibleElements( out int plValue ) { throw new NotImplementedException(); }
      public void SetStyleFaceName( int nStyle, string bstrFaceName ) { throw new NotImplementedException(); }
      public void GetStyleFaceName( int nStyle, out string pbstrFaceName ) { throw new NotImplementedException(); }
      public void SetStyleBold( int nStyle, int lValue ) { throw new NotImplementedException(); }
      public void GetStyleBold( int nStyle, out int plValue ) { throw new NotImplementedException(); }
      public void SetStyleItalic( int nStyle, int lValue ) { throw new NotImplementedException(); }
      public void GetStyleItalic( int nStyle, out int plValue ) { throw new NotImplementedException(); }
      public void SetStyleColor( int nStyle, uint clrValue ) { throw new NotImplementedException(); }
      public void GetStyleColor( int nStyle, out uint pclrValue ) { throw new NotImplementedException(); }
      public void SetSymbolSize( int nType, int lValue ) { throw new NotImplementedException(); }
      public void GetSymbolSize( int nType, out int plValue ) { throw new NotImplementedException(); }
      public void ExportXHTML( string bstrPath ) { throw new NotImplementedException(); }
      public void ExportImage( string bstrPath ) { throw new NotImplementedException(); }
      public void ExportEmf( string bstrPath ) { throw new NotImplementedException(); }
      public void ExportHEmf( out int phValue ) { throw new NotImplementedException(); }
      public void ExportHBitmap( out int phValue ) { throw new NotImplementedException(); }
      public void GetCopyright( out string pbstrValue ) { throw new NotImplementedException(); }
      public void GetFormulatorLicenseInfo( out int plValue ) { throw new NotImplementedException(); }
      public void SetExpressionColor( uint clrValue ) { throw new NotImplementedException(); }
      public void ExportImage2Stream( object pUnknown, string bstrType ) { throw new NotImplementedException(); }
      public void ExportImage2Array( out object pArray, string bstrType ) { throw new NotImplementedException(); }
   }
}
