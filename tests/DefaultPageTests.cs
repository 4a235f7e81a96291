/*
 * Runs the site end to end: it launches the start script, polls Default.aspx until a server
 * answers, and checks for a 200 GIF holding both light and dark pixels, stopping the script in
 * finally whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace FormulatorAPIExample.Tests
{
   public class DefaultPageTests
   {
      [Fact]
      public void DefaultAspxServesTheFormulaAsAGif()
      {
         // Climbs parent folders until one holds a file named start; if none does,
         // GetDirectoryName reaches null and Path.Combine throws.
         string root = AppDomain.CurrentDomain.BaseDirectory;
         while ( !File.Exists( Path.Combine( root, "start" ) ) ) root = Path.GetDirectoryName( root );

         Process start = Process.Start( new ProcessStartInfo( Path.Combine( root, "start" ) ) { UseShellExecute = false } );
         try
         {
            HttpWebResponse response = null;
            // Only a missing response or a 502 is retried, once a second; any other status, or the
            // 60th failure, escapes the filter and fails the test.
            for ( int attempt = 1; response == null; attempt++ )
            {
               try { response = (HttpWebResponse)WebRequest.Create( "http://127.0.0.1:8080/Default.aspx" ).GetResponse(); }
               catch ( WebException e ) when ( attempt < 60 && ( e.Response == null || ( (HttpWebResponse)e.Response ).StatusCode == HttpStatusCode.BadGateway ) )
               {
                  Thread.Sleep( 1000 );  // nginx or the FastCGI server is not up yet
               }
            }

            using ( response )
            {
               Assert.Equal( HttpStatusCode.OK, response.StatusCode );
               Assert.Equal( "image/gif", response.ContentType );
               MemoryStream body = new MemoryStream();
               response.GetResponseStream().CopyTo( body );
               // CopyTo leaves the position at the end, so it is reset for Bitmap to read from the
               // first byte.
               body.Position = 0;
               using ( Bitmap image = new Bitmap( body ) )
               {
                  bool background = false, ink = false;
                  for ( int y = 0; y < image.Height; y++ )
                     for ( int x = 0; x < image.Width; x++ )
                     {
                        // GetBrightness is HSL lightness: white gives 1 and black 0, while pure
                        // red gives 0.5 and counts as neither.
                        float brightness = image.GetPixel( x, y ).GetBrightness();
                        background |= brightness > 0.9f;
                        ink |= brightness < 0.2f;
                     }
                  Assert.True( background, "no background pixel" );
                  Assert.True( ink, "no ink pixel" );
               }
            }
         }
         finally
         {
            // Sends SIGTERM to the script and waits for it to exit.
            Process.Start( "kill", "-TERM " + start.Id ).WaitForExit();
            start.WaitForExit();
         }
      }
   }
}
