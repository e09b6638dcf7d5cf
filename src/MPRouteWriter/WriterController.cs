using System;
using System.Windows.Forms;
using Interop.MapPoint;

namespace MPRouteWriter
{
    /// <summary>
    /// Processing controller: links the dialog box with the MapPoint application whose route it
    /// writes.
    /// </summary>
    internal class WriterController
    {
        private _Application myApp;                  // The MapPoint application.
        private ParameterModel myPM;                 // The route writing setup options.

        internal WriterController(_Application app, ParameterModel pm)
        {
            myApp = app;
            myPM = pm;
        }

        /// <summary>
        /// Shows the dialog modally; Save Route has stored the options when it returns OK.
        /// </summary>
        internal void Run()
        {
            using (RouteWriterForm myForm = new RouteWriterForm(this, myPM))
            {
                if (myForm.ShowDialog() != DialogResult.OK)
                    return;
            }
        }
    }
}
