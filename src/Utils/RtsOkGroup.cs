/*
 * Groups RtsOk entries under a description with its own checked flag.
 */
using System.Collections.Generic;

namespace RTSPult.Utils
{
    public class RtsOkGroup
    {
        public bool Checked { get; set; }
        public string Description { get; set; }

        public List<RtsOk> RtsOks { get; set; }
    }
}
