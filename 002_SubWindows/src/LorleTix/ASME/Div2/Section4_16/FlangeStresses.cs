namespace LorleTix.ASME.Div2.Section4_16
{
    // Flange stresses of QR14601-14604: longitudinal hub stress SH, radial stress SR and
    // tangential stress ST; a reverse flange has two tangential stresses, ST1 at the inside and
    // ST2 at the outside diameter.
    public class FlangeStresses
    {
        public double SH;
        public double SR;
        public double ST;
        public double ST1;
        public double ST2;
    }
}
