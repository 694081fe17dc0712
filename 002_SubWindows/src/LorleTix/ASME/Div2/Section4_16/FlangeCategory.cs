namespace LorleTix.ASME.Div2.Section4_16
{
    // Source: A-16 — flange categories that decide which factors, moment arms and stress
    // equations apply (integral, loose with or without hub, welded slip-on, and the reverse forms).
    public enum FlangeCategory
    {
        Integral,
        LooseWithHub,
        LooseWithoutHub,
        WeldedSlipOn,
        ReverseIntegral,
        ReverseLooseWithHub,
        ReverseLooseWithoutHub
    }
}
