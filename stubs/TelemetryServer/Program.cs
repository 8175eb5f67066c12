// Stand-in for the usage-telemetry service that Utility.SendWebRequest reports to, which can't be
// had here: listens on the prefix given as its one argument (such as http://127.0.0.1:8181/),
// prints the body of each request on a line of its own, answers 200, and runs until stopped.
using System;
using System.IO;
using System.Net;

namespace TelemetryServer
{
    #region Program

    internal static class Program
    {
        private static void Main( string[] args )
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add( args[0] );
            listener.Start();
            while( true )
            {
                HttpListenerContext context = listener.GetContext();
                using( StreamReader reader = new StreamReader( context.Request.InputStream, context.Request.ContentEncoding ) )
                {
                    Console.WriteLine( reader.ReadToEnd() );
                }
                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }
    }

    #endregion //Program
}
