/*
 * A WPF 3D element, built on HelixToolkit, for a conical or straight support skirt with its base
 * configuration. Each property setter stores its value and calls InvalidateModel, so WPF calls
 * OnUpdateModel. That method copies every geometry, flag and material field into a new Skirt
 * builder and shows its Mesh3D. The element also carries the seismic moments and shears, wind
 * loads and vessel weights at the skirt's top and base, together with links to its three input
 * windows. SkirtCalcsReport reads those values for the stress checks, and SingleBasePlateWin reads
 * the base wind loads and the linked base plate window for a hit-tested skirt.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The support skirt with its base plate, chair ring and bolt holes. Its model is a Skirt built
    /// anew whenever a dimension, flag or material changes.
    /// </summary>
    public class SkirtASME : UIElement3D
    {
        /// <summary>
        /// The windows whose inputs describe this skirt; SingleBasePlateWin copies from
        /// frmSingleBasePlateWin when this skirt is hit-tested.
        /// </summary>
        public SkirtSupportWin frmSkirtSupportWin;
        public BaseRingWin frmBaseRingWin;
        public SingleBasePlateWin frmSingleBasePlateWin;

        /// <summary>
        /// SkirtCalcsReport treats LargeEndID as the base ID, SmallEndID as the top ID and
        /// coneThickness as the shell thickness.
        /// </summary>
        private double largeEndID;
        private double smallEndID;
        private double skirtLength;
        private double coneThickness;
        private double offset;
        private Material material = Materials.Yellow;
        private Material backMaterial = Materials.Yellow;
        /// <summary>
        /// Four configuration flags that are passed unchanged to the Skirt builder.
        /// </summary>
        private bool singleBasePlate;
        private bool externalChair;
        private bool doubleBasePlates;
        private bool centeredBoltChair;
        private double basePlateOD;
        private double basePlateID;
        private double basePlateThickness;
        private double boltHoleDiameter;
        private double boltCircleDiameter;
        private int numberOfBolts;
        private double gassetHeight;
        private double topRingID;
        private double topRingWidth;
        private double topRingThk;

        /// <summary>
        /// Every setter invalidates the model, so setting several properties in a row still leads
        /// to a rebuild from the latest field values.
        /// </summary>
        public double LargeEndID { get { return largeEndID; } set { largeEndID = value; InvalidateModel(); } }
        public double SmallEndID { get { return smallEndID; } set { smallEndID = value; InvalidateModel(); } }
        public double SkirtLength { get { return skirtLength; } set { skirtLength = value; InvalidateModel(); } }
        public double ConeThickness { get { return coneThickness; } set { coneThickness = value; InvalidateModel(); } }
        public double Offset { get { return offset; } set { offset = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }
        public bool SingleBasePlate { get { return singleBasePlate; } set { singleBasePlate = value; InvalidateModel(); } }
        public bool ExternalChair { get { return externalChair; } set { externalChair = value; InvalidateModel(); } }
        public bool DoubleBasePlates { get { return doubleBasePlates; } set { doubleBasePlates = value; InvalidateModel(); } }
        public bool CenteredBoltChair { get { return centeredBoltChair; } set { centeredBoltChair = value; InvalidateModel(); } }
        public double BasePlateOD { get { return basePlateOD; } set { basePlateOD = value; InvalidateModel(); } }
        public double BasePlateID { get { return basePlateID; } set { basePlateID = value; InvalidateModel(); } }
        public double BasePlateThickness { get { return basePlateThickness; } set { basePlateThickness = value; InvalidateModel(); } }
        public double BoltHoleDiameter { get { return boltHoleDiameter; } set { boltHoleDiameter = value; InvalidateModel(); } }
        public double BoltCircleDiameter { get { return boltCircleDiameter; } set { boltCircleDiameter = value; InvalidateModel(); } }
        /// <summary>
        /// Number of bolt holes passed to the builder.
        /// </summary>
        public int NumberOfBolts { get { return numberOfBolts; } set { numberOfBolts = value; InvalidateModel(); } }
        public double GassetHeight { get { return gassetHeight; } set { gassetHeight = value; InvalidateModel(); } }
        public double TopRingID { get { return topRingID; } set { topRingID = value; InvalidateModel(); } }
        public double TopRingWidth { get { return topRingWidth; } set { topRingWidth = value; InvalidateModel(); } }
        public double TopRingThk { get { return topRingThk; } set { topRingThk = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Each of the 21 fields is copied here; a new geometry field must be added to this
            // list too, or changing it will not change the mesh.
            var builder = new Skirt
            {
                LargeEndID = largeEndID,
                SmallEndID = smallEndID,
                SkirtLength = skirtLength,
                ConeThickness = coneThickness,
                Offset = offset,
                Material = material,
                BackMaterial = backMaterial,
                SingleBasePlate = singleBasePlate,
                ExternalChair = externalChair,
                DoubleBasePlates = doubleBasePlates,
                CenteredBoltChair = centeredBoltChair,
                BasePlateOD = basePlateOD,
                BasePlateID = basePlateID,
                BasePlateThickness = basePlateThickness,
                BoltHoleDiameter = boltHoleDiameter,
                BoltCircleDiameter = boltCircleDiameter,
                NumberOfBolts = numberOfBolts,
                GassetHeight = gassetHeight,
                TopRingID = topRingID,
                TopRingWidth = topRingWidth,
                TopRingThk = topRingThk
            };
            // The builder's mesh becomes the element's visual model.
            Visual3DModel = builder.Mesh3D;
        }

        public double existingSkirtElevation;

        // Seismic moments and shears at the skirt base: operating, empty, vacuum, test
        public double Mtop;
        /// <summary>
        /// SkirtCalcsReport uses Mtop, Mtemp and Mtva as the operating, empty and vacuum seismic
        /// moments and multiplies them by 1000 in SI or 12 otherwise; it does not read Mttest.
        /// </summary>
        public double Mtemp;
        public double Mtva;
        public double Mttest;
        public double Wsop;
        public double Wsemp;
        public double Wsva;
        public double Wstest;
        /// <summary>
        /// The report scales topWindMoment and bottomWindMoment in the same way. For a hit-tested
        /// skirt, RequiredBoltArea uses bottomWindShear and bottomWindMoment directly and converts
        /// the moment from N·m to N·mm in SI.
        /// </summary>
        public double topWindMoment;
        public double topWindShear;
        public double bottomWindMoment;
        public double bottomWindShear;

        // Vessel weights above the skirt top and at its base
        public double emptyWeightNewBase;
        /// <summary>
        /// The report reads the corroded operating, new empty and new test weights at both ends; in
        /// SI they are in kg and are turned into force there.
        /// </summary>
        public double emptyWeightNewTop;
        public double emptyWeightCorBase;
        public double emptyWeightCorTop;
        public double oprWeightNewBase;
        public double oprWeightNewTop;
        public double oprWeightCorBase;
        public double oprWeightCorTop;
        public double testWeightNewBase;
        public double testWeightNewTop;
        public double testWeightCorBase;
        public double testWeightCorTop;
        public double skirtWeightNew;
        public double skirtWeightCor;
    }
}
