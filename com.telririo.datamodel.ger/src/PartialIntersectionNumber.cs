namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Numbers of the partial intersections (Teilknoten.Nr) a controller hardware holds.
    /// </summary>
    public enum PartialIntersectionNumber
    {
        FourthPartialIntersection = 4
    }
}
