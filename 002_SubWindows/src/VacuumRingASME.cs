/*
 * Holds the dimensions of a set of stiffening rings and shows them as a 3D mesh. Each property
 * setter stores its value and calls InvalidateModel, after which WPF runs OnUpdateModel.
 * OnUpdateModel copies all the values into a new VacuumRing and shows that builder's mesh. The
 * public section and per-ring fields are plain data for other code: VacuumSummary reads vRingsLe,
 * RingNumber, RingSpacing, DistanceToDatum and the ring window's identifier to list one row per
 * ring.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A set of vacuum (stiffener) rings on a shell. Its model is a VacuumRing built anew whenever a
    /// dimension or material changes.
    /// </summary>
    public class VacuumRingASME : UIElement3D
    {
        /// <summary>
        /// VacuumSummary reads txtIdentifier from this window for every ring row, so it must be set
        /// before a summary is built.
        /// </summary>
        public StiffinerRingWin frmStiffenerRingWin;
        public RingStructuralMemberWin frmRingStructuralMemberWin;

        private double vesselOD;
        private double ringWidth;
        private double ringDepth;
        private double ringThk;
        private double wideFlgThk;
        private double webThk;
        private double ringSpacing;
        private double distanceToDatum;
        private bool isInnerRing;
        private int ringNumber;
        private string ringType;
        /// <summary>
        /// Rings are drawn dark gray until Material is set.
        /// </summary>
        private Material material = Materials.DarkGray;

        /// <summary>
        /// Setters do not compare against the old value, so assigning the same value still
        /// invalidates the model.
        /// </summary>
        public double VesselOD { get { return vesselOD; } set { vesselOD = value; InvalidateModel(); } }
        public double RingWidth { get { return ringWidth; } set { ringWidth = value; InvalidateModel(); } }
        public double RingDepth { get { return ringDepth; } set { ringDepth = value; InvalidateModel(); } }
        public double RingThk { get { return ringThk; } set { ringThk = value; InvalidateModel(); } }
        public double WideFlgThk { get { return wideFlgThk; } set { wideFlgThk = value; InvalidateModel(); } }
        public double WebThk { get { return webThk; } set { webThk = value; InvalidateModel(); } }
        public double RingSpacing { get { return ringSpacing; } set { ringSpacing = value; InvalidateModel(); } }
        public double DistanceToDatum { get { return distanceToDatum; } set { distanceToDatum = value; InvalidateModel(); } }
        public bool IsInnerRing { get { return isInnerRing; } set { isInnerRing = value; InvalidateModel(); } }
        public int RingNumber { get { return ringNumber; } set { ringNumber = value; InvalidateModel(); } }
        public string RingType { get { return ringType; } set { ringType = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // All twelve settings, Material included, are passed on, so the new mesh reflects the
            // current value of each one.
            var builder = new VacuumRing
            {
                VesselOD = vesselOD,
                RingWidth = ringWidth,
                RingDepth = ringDepth,
                RingThk = ringThk,
                WideFlgThk = wideFlgThk,
                WebThk = webThk,
                RingSpacing = ringSpacing,
                DistanceToDatum = distanceToDatum,
                IsInnerRing = isInnerRing,
                RingNumber = ringNumber,
                RingType = ringType,
                Material = material
            };
            // Replacing Visual3DModel drops the previous mesh from the element.
            Visual3DModel = builder.Mesh3D;
        }

        // Section of the ring member
        public string ringTypeText;
        public double sectionArea;
        public double sectionInertiaX;
        public double sectionInertiaY;
        public double sectionDistanceX;
        public double sectionDistanceY;
        public double combInertial_Transition;
        public double totalRingWeight;

        // Per ring: effective length and distances to the neighbouring supports
        public List<double> vRingsLe = new List<double>();
        /// <summary>
        /// As with vRingsLe above, index i is ring #i+1. VacuumSummary reads only vRingsLe, so a
        /// vRingsLe shorter than RingNumber leaves the last rings out of the summary.
        /// </summary>
        public List<double> vRingsToPrevious = new List<double>();
        public List<double> vRingsToNext = new List<double>();
    }
}
