/*
 * Sixteen signed 16-bit fields, one per compass point, ordered clockwise from north in 22.5-degree
 * steps, so a field's index times 22.5 gives its bearing; for example, SE is index 6 at 135
 * degrees.
 */
namespace WLKReaderWriter
{
    public struct WindDirections
    {
        public short N;
        public short NNE;
        public short NE;
        public short ENE;
        public short E;
        public short ESE;
        public short SE;
        public short SSE;
        public short S;
        public short SSW;
        public short SW;
        public short WSW;
        public short W;
        public short WNW;
        public short NW;
        public short NNW;
    }
}
