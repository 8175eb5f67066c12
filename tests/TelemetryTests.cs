using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

using Infragistics.Controls.Charts;
using Microsoft.Windows.Design.Metadata;

using Xunit;

namespace FinancialChart.Design.Tests
{
    #region TelemetryTests

    /// <summary>
    /// Every test that sets DESIGN_TELEMETRY_URL is here, pointed at a listener on 127.0.0.1 that
    /// each test starts and stops.
    /// </summary>
    public class TelemetryTests : IDisposable
    {
        private const string Report = "assembly=FinancialChart&version=1.0.0.0&action=";

        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentQueue<string> _bodies = new ConcurrentQueue<string>();

        public TelemetryTests()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            _listener.Prefixes.Add( url );
            _listener.Start();
            Task.Run( () => Listen() );
            Environment.SetEnvironmentVariable( "DESIGN_TELEMETRY_URL", url );
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable( "DESIGN_TELEMETRY_URL", null );
            _listener.Close();
        }

        [Fact]
        public void ReadingTheTableReportsReadAttributes()
        {
            DesignHost.ReadTable();

            Assert.Equal( new[] { Report + "Read+attributes" }, _bodies );
        }

        [Fact]
        public void ReadingAChartCategoryReportsTheChartOnce()
        {
            AttributeTable table = DesignHost.ReadTable();
            CategoryAttribute category = table.GetCustomAttributes( typeof( XamFinancialChart ), "ChartType" ).OfType<CategoryAttribute>().Single();

            Assert.Equal( "Financial Chart", category.Category );
            Assert.Equal( "Financial Chart", category.Category );
            Assert.Equal( new[] { Report + "Read+attributes", Report + "XamFinancialChart" }, _bodies );
        }

        [Fact]
        public void AnUnreachableAddressStillBuildsTheTable()
        {
            Environment.SetEnvironmentVariable( "DESIGN_TELEMETRY_URL", "http://127.0.0.1:" + FreePort() + "/" );

            Assert.Equal( 19, DesignHost.ReadTable().AttributedTypes.Count() );
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener( IPAddress.Loopback, 0 );
            probe.Start();
            int port = ( (IPEndPoint)probe.LocalEndpoint ).Port;
            probe.Stop();
            return port;
        }

        private void Listen()
        {
            while( _listener.IsListening )
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch( Exception ) when ( !_listener.IsListening )
                {
                    return;
                }
                using( StreamReader reader = new StreamReader( context.Request.InputStream ) )
                {
                    _bodies.Enqueue( reader.ReadToEnd() );
                }
                context.Response.Close();
            }
        }
    }

    #endregion //TelemetryTests
}
