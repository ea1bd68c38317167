/*
 * Plane-geometry helpers on points with nullable coordinates: the distance from a point to the
 * line through two others, a whole-degree direction angle between two points, and in-place
 * swapping and copying of X, Y and Z values. Both calculations check every coordinate they read
 * for null before using it, and fall back to null or 0.
 */
using System;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    public class LageplanHelper
    {
        public static double? AbstandPunktZurGerade(PointInt from, PointInt to, PointInt punkt)
        {
            double? dist = null;
            if (from.X != null)
            {
                if (from.Y != null)
                {
                    if (to.X != null)
                    {
                        if (to.Y != null)
                        {
                            if (punkt.X != null)
                            {
                                if (punkt.Y != null)
                                {
                                    double x1 = (double)to.X;
                                    double y1 = (double)to.Y;
                                    double x2 = (double)from.X;
                                    double y2 = (double)from.Y;
                                    double x3 = (double)punkt.X;
                                    double y3 = (double)punkt.Y;

                                    // Squared length of the segment; taking the root and then
                                    // squaring gives the same value. If from and to coincide it is
                                    // 0, u becomes 0/0, and the result is NaN.
                                    double dAB = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
                                    dAB = dAB * dAB;

                                    // u places the foot of the perpendicular along the line and is
                                    // not clamped to 0..1, so the distance is to the infinite
                                    // line. Example: from (0,0), to (10,0), punkt (3,4) gives dAB
                                    // 100, u 0.7, foot (3,0) and distance 4.
                                    double u = ((x3 - x1) * (x2 - x1) + (y3 - y1) * (y2 - y1)) / dAB;

                                    double x = x1 + u * (x2 - x1);

                                    double y = y1 + u * (y2 - y1);

                                    double dx = x - x3;
                                    double dy = y - y3;
                                    dist = Math.Sqrt(dx * dx + dy * dy);
                                }
                            }
                        }
                    }
                }

            }
            return dist;
        }

        public static int WinkelZuPfeil(PointInt anfang, PointInt ende)
        {
            if (anfang.X != null)
            {

                if (anfang.Y != null)
                {
                    if (ende.X != null)
                    {
                        if (ende.Y != null)
                        {
                            int dx = Math.Abs((int)ende.X - (int)anfang.X);
                            int dy = Math.Abs((int)ende.Y - (int)anfang.Y);
                            // Vertical step: the result is 0 when ende has the greater Y and 180
                            // otherwise, which includes identical points.
                            if (dx == 0)
                            {
                                if (ende.Y > anfang.Y)
                                {
                                    return 0;
                                }
                                else
                                {
                                    return 180;
                                }

                            }
                            else
                            {
                                // dwinkel is the acute angle (0..90) against the X axis. The
                                // quadrant cases map +Y to 0, -X to 90, -Y to 180 and +X to 270;
                                // for example, a step of (10,10) gives 315.
                                double dwinkel = Math.Atan((double)dy / dx) * 180 / Math.PI;
                                if (ende.Y > anfang.Y)
                                {
                                    if (ende.X > anfang.X)
                                    {
                                        return (int)Math.Round(270 + dwinkel);
                                    }
                                    else
                                    {
                                        return (int)Math.Round(90 - dwinkel);
                                    }
                                }
                                else
                                {
                                    if (ende.X > anfang.X)
                                    {
                                        return (int)Math.Round(270 - dwinkel);
                                    }
                                    else
                                    {
                                        return (int)Math.Round(90 + dwinkel);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A missing coordinate also yields 0, the same result as a step towards greater Y.
            return 0;
        }

        public static void ChangePoints(PointInt point1, PointInt point2)
        {
            // point1 is copied before it is overwritten. Both objects keep their identity; only
            // their X, Y and Z values are exchanged.
            PointInt hilfspunkt = new PointInt();
            CopyPointProperties(point1, hilfspunkt);
            CopyPointProperties(point2, point1);
            CopyPointProperties(hilfspunkt, point2);
        }

        public static void CopyPointProperties(PointInt from, PointInt to)
        {
            to.X = from.X;
            to.Y = from.Y;
            to.Z = from.Z;
        }
    }
}
