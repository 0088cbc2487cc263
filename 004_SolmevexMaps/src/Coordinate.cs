/*
 * An immutable latitude and longitude pair with value equality: the object Equals and both
 * operators all end in the typed Equals, which compares the two doubles exactly, with no
 * tolerance.
 */
using System;

namespace Solmevex.Maps
{
    /// <summary>
    /// A position on the map in degrees; two coordinates are equal when both degrees are.
    /// </summary>
    public struct Coordinate : IEquatable<Coordinate>
    {
        public Coordinate (double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public bool Equals (Coordinate other)
        {
            // Since this uses ==, a coordinate holding NaN is not equal even to itself, while 0.0
            // and -0.0 count as equal.
            return Latitude == other.Latitude && Longitude == other.Longitude;
        }

        public override bool Equals (object obj)
        {
            return obj is Coordinate other && Equals (other);
        }

        public override int GetHashCode ()
        {
            // XOR gives a pair and its swap the same hash, so (10, 20) and (20, 10) collide and
            // only Equals tells them apart.
            return Latitude.GetHashCode () ^ Longitude.GetHashCode ();
        }

        public static bool operator == (Coordinate left, Coordinate right)
        {
            return left.Equals (right);
        }

        public static bool operator != (Coordinate left, Coordinate right)
        {
            return !left.Equals (right);
        }

        public static explicit operator string (Coordinate coordinate)
        {
            // Invariant formatting always uses a dot, so (31.5, 121.25) becomes "31.5, 121.25"
            // whatever the current culture is.
            return FormattableString.Invariant ($"{coordinate.Latitude}, {coordinate.Longitude}");
        }
    }
}
