/*
 * Holds a position as settable longitude and latitude values.
 */
using LitJson;

namespace FyberPlugin
{
    public class Location
    {

        public double Long { get; set; }
        public double Lat { get; set; }
    }
}
