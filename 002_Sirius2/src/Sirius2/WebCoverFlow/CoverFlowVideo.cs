/*
 * Plain data holder of seven settable string properties describing one video entry: name, kind,
 * modification time, video and image sources, title and subtitle.
 */
using System;

namespace Sirius2.WebCoverFlow
{
    public class CoverFlowVideo
    {
        public String Name { get; set; }
        public String Kind { get; set; }
        public String LastModified { get; set; }
        public String VideoSource { get; set; }
        public String ImageSource { get; set; }
        public String Title { get; set; }
        public String SubTitle { get; set; }
    }
}
