namespace LorleTix.ASME.Div2.Section4_16
{
    // Source: A-16 Table 4.16-1 — gasket facing sketches whose basic seating width b0 is given
    // by formula; rings (sketches 3 to 5) are handled by the confined-gasket logic.
    public enum FacingSketch2025
    {
        Sketch1aLeft,
        Sketch1aRight,
        Sketch1bLeft,
        Sketch1bRight,
        Sketch1c,
        Sketch1d,
        Sketch2
    }
}
