// Stand-in for the MomentSharp library (no registry serves it): only the constructor the program
// calls. The program makes Moment objects into locals it never reads.
using System;

namespace MomentSharp
{
    public class Moment
    {
        public Moment(bool utc = true)
        {
            DateTime = utc ? System.DateTime.UtcNow : System.DateTime.Now;
        }

        public DateTime DateTime { get; private set; }
    }
}
