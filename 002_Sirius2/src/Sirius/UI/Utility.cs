using System;
using System.IO;
using System.Windows;
using System.Windows.Resources;

namespace Sirius.UI
{
    public class Utility
    {
        /// <summary>
        /// Returns the stream of a file in the application package (XAP), given by its path
        /// relative to the package, for example "Samples/WebCoverFlow/Samples.xml". A file that is
        /// not in the package throws.
        /// </summary>
        public static Stream GetResourceStream(string path)
        {
            StreamResourceInfo resourceInfo = Application.GetResourceStream(new Uri(path, UriKind.Relative));
            return resourceInfo.Stream;
        }
    }
}
