using System;
using System.Runtime.InteropServices;
using Extensibility;
using Interop.MapPoint;

namespace MPRouteWriter
{
    /// <summary>
    /// The COM add-in that MapPoint loads: it puts the route writer on MapPoint's Tools menu.
    /// </summary>
    [ComVisible(true), Guid("833F0765-6EB8-426B-87AF-F72160B9F96C"), ProgId("MPRouteWriter.Connect")]
    public class Connect : IDTExtensibility2
    {
        private _Application myApp;         // The MapPoint application that loaded the add-in.

        public void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom)
        {
            myApp = (_Application) Application;
            // MapPoint calls the named public method of this object through IDispatch.
            myApp.AddCommand("Route Writer...", "WriteRoute", this);
        }

        public void OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom)
        {
            myApp.RemoveCommands(this);
        }

        /// <summary>
        /// The Tools menu command: the dialog, then the route written as it says.
        /// </summary>
        public void WriteRoute()
        {
            WriterController myController = new WriterController(myApp, new ParameterModel());
            myController.Run();
        }
    }
}
