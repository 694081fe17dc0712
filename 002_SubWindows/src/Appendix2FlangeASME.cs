/*
 * Holds a flange's dimensions, flags and material as a WPF 3D element, and turns them into a mesh.
 * Each property setter stores its value and calls InvalidateModel, which makes WPF run
 * OnUpdateModel again. OnUpdateModel copies every backing field into a new Appendix2Flange and
 * shows that builder's Mesh3D. The public window references and result fields are plain fields, so
 * writing to them never triggers a rebuild.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A body flange (Appendix 2 or B16.5/B16.47), with its bolts and, for a bolted cover, the flat
    /// cover. Its model is an Appendix2Flange built anew whenever a dimension, flag or material changes.
    /// </summary>
    public class Appendix2FlangeASME : UIElement3D
    {
        /// <summary>
        /// References to the windows that edit this flange. The model-building code here never
        /// reads them, and assigning one does not redraw anything.
        /// </summary>
        public Appendix2FlangeWin frmAppendix2FlangeWin;
        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;
        public ASMEB16XFlangeWin frmASMEB16XFlangeWin;
        public Appendix2LapJointLooseWin frmAppendix2LapJointLooseWin;
        public Appendix2ReverseIntegralWin frmAppendix2ReverseIntegralWin;
        public Appendix2ReverseLooseWin frmAppendix2ReverseLooseWin;
        public Appendix2RingTypeFullGasketWin frmAppendix2RingTypeFullGasketWin;
        public Appendix2RingTypeIntegralWin frmAppendix2RingTypeIntegralWin;
        public Appendix2RingTypeLooseWin frmAppendix2RingTypeLooseWin;
        public Appendix2SlipOnFullGasketWin frmAppendix2SlipOnFullGasketWin;
        public Appendix2SlipOnIntegralWin frmAppendix2SlipOnIntegralWin;
        public Appendix2SlipOnLooseWin frmAppendix2SlipOnLooseWin;
        public Appendix2SplitLooseWin frmAppendix2SplitLooseWin;
        public Appendix2WeldNeckIntegralWin frmAppendix2WeldNeckIntegralWin;
        public BoltedCoverWin frmBoltedCoverWin;
        public FlatHeadWin frmFlatHeadWin;

        /// <summary>
        /// Backing fields for the geometry. Writing one directly, rather than through its property,
        /// skips InvalidateModel, so the mesh would keep showing the old value.
        /// </summary>
        private double flgID;
        private double g0;
        private double flgLength;
        private double hubLength;
        private double flgThk;
        private double rfThk;
        private double g1;
        private double flgOD;
        private double rfOD;
        private double boltCircle;
        private int noOfBolts;
        private double boltDiameter;
        private double rotatingAngle;
        private double offsetZ;
        private string flangeType;
        private bool withFlatHead;
        private double flatHeadThickness;
        private double gasketThickness;
        /// <summary>
        /// LightGray is the material used until the Material property is assigned.
        /// </summary>
        private Material material = Materials.LightGray;

        /// <summary>
        /// No setter compares the new value with the old one, so assigning an unchanged value still
        /// causes a rebuild.
        /// </summary>
        public double FlgID { get { return flgID; } set { flgID = value; InvalidateModel(); } }
        public double G0 { get { return g0; } set { g0 = value; InvalidateModel(); } }
        public double FlgLength { get { return flgLength; } set { flgLength = value; InvalidateModel(); } }
        public double HubLength { get { return hubLength; } set { hubLength = value; InvalidateModel(); } }
        public double FlgThk { get { return flgThk; } set { flgThk = value; InvalidateModel(); } }
        public double RfThk { get { return rfThk; } set { rfThk = value; InvalidateModel(); } }
        public double G1 { get { return g1; } set { g1 = value; InvalidateModel(); } }
        public double FlgOD { get { return flgOD; } set { flgOD = value; InvalidateModel(); } }
        public double RfOD { get { return rfOD; } set { rfOD = value; InvalidateModel(); } }
        public double BoltCircle { get { return boltCircle; } set { boltCircle = value; InvalidateModel(); } }
        /// <summary>
        /// An int, unlike the other sizes. It is passed to the builder as it is, so any check on
        /// zero or negative counts belongs to the builder.
        /// </summary>
        public int NoOfBolts { get { return noOfBolts; } set { noOfBolts = value; InvalidateModel(); } }
        public double BoltDiameter { get { return boltDiameter; } set { boltDiameter = value; InvalidateModel(); } }
        public double RotatingAngle { get { return rotatingAngle; } set { rotatingAngle = value; InvalidateModel(); } }
        public double OffsetZ { get { return offsetZ; } set { offsetZ = value; InvalidateModel(); } }
        /// <summary>
        /// Passed through unchanged. What each string means is decided by Appendix2Flange, not
        /// here.
        /// </summary>
        public string FlangeType { get { return flangeType; } set { flangeType = value; InvalidateModel(); } }
        /// <summary>
        /// WithFlatHead and FlatHeadThickness reach the builder as separate values, so setting a
        /// thickness alone does not turn the cover on.
        /// </summary>
        public bool WithFlatHead { get { return withFlatHead; } set { withFlatHead = value; InvalidateModel(); } }
        public double FlatHeadThickness { get { return flatHeadThickness; } set { flatHeadThickness = value; InvalidateModel(); } }
        public double GasketThickness { get { return gasketThickness; } set { gasketThickness = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so its growing profile lists never carry over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Lists all the backing fields. A new geometry property needs both a field and a line
            // here, or it will never reach the mesh.
            var builder = new Appendix2Flange
            {
                FlgID = flgID,
                G0 = g0,
                FlgLength = flgLength,
                HubLength = hubLength,
                FlgThk = flgThk,
                RfThk = rfThk,
                G1 = g1,
                FlgOD = flgOD,
                RfOD = rfOD,
                BoltCircle = boltCircle,
                NoOfBolts = noOfBolts,
                BoltDiameter = boltDiameter,
                RotatingAngle = rotatingAngle,
                OffsetZ = offsetZ,
                FlangeType = flangeType,
                WithFlatHead = withFlatHead,
                FlatHeadThickness = flatHeadThickness,
                GasketThickness = gasketThickness,
                Material = material
            };
            // Mesh3D is read only after the initializer has set every value, and the result
            // replaces the previous Visual3DModel as a whole.
            Visual3DModel = builder.Mesh3D;
        }

        // Ratings of the flange and of its cover
        public double vesselMAWP;
        /// <summary>
        /// Results filled in by other code. Nothing in this class computes or reads them.
        /// </summary>
        public double MAWP_flg;
        public double MAP_flg;
        public double MAEP_flg;
        public double MDMT_flg;
        public double MAWP_cover;
        public double MAP_cover;
        public double MAEP_cover;
        public double MDMT_cover;
        /// <summary>
        /// MDMTDetails and MDMTExemption are text for the report, kept beside the numeric MDMT
        /// values.
        /// </summary>
        public string MDMTDetails;
        public string MDMTExemption;

        // Bolt loads and gasket moment arm
        public double W;
        /// <summary>
        /// Wset sits next to W so that both bolt loads travel with the flange object, while hG
        /// gives the arm used with them.
        /// </summary>
        public double Wset;
        public double hG;

        // Cover thicknesses: required, operating, seating and external pressure
        public double tr_cover;
        /// <summary>
        /// These fields are stored apart from tr_cover, so each cover case's thickness can be
        /// reported on its own.
        /// </summary>
        public double t_op_cover;
        public double t_seat_cover;
        public double t_ext_cover;
    }
}
