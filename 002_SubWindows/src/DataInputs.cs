/*
 * Two mutable property bags hold seismic-code inputs and results as public auto-properties with no
 * logic, validation or links between them. Any consistency among fields is up to whoever sets
 * them. Every property starts at its type default: null for strings, 0 for doubles and false for
 * the bool.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Several inputs that read like numbers, such as ShortAcceleration, OneSecAcceleration,
    /// LongPeriod and RedundancyFactor, are stored as strings. A caller must parse them before
    /// doing arithmetic, and they can hold non-numeric text.
    /// </summary>
    public class SeismicCodeData
    {
        // General
        public string SiteClass { get; set; }
        public double   Ip    { get; set; }
        // Ground Accelerations
        public string ShortAcceleration { get; set; }
        public string OneSecAcceleration { get; set; }

        // Load Factor
        public double   Rp    { get; set; }
        public double    ratio { get; set; }
        public double   ap    { get; set; }
        public string LongPeriod { get; set; }
        public string RedundancyFactor { get; set; }
        public string UserDefAccel { get; set; }


        // Tank Height & Vertical Modes
        public string RiskCategory {  get; set; }
        public double Height { get; set; }

        public double AccSiteCoeff { get; set; }
        public double VelSiteCoeff { get; set; }
        /// <summary>
        /// Period and weight values come in separate per-condition variants for operating, empty
        /// and vacuum, plus a hydro new-field period. Each is an independent double, so setting one
        /// never updates another.
        /// </summary>
        public double PeriodCorEmpty { get; set; }
        public double PeriodHydroNewField  { get; set; }
        public double PeriodCorOperating { get; set; }
        public double PeriodCorVacuum {  get; set; }
        public double WeightCorOperating {  get; set; }
        public double WeightCorEmpty {  get; set; }
        public double WeightCorVcm {  get; set; }
        public string BuildingCode { get; set; }
        // Response Spectrum Values
        public double   Fa { get; set; }
        public double   Fv { get; set; }
        public double   S1 { get; set; }
        public double   Ss { get; set; }
        /// <summary>
        /// SDCS and SDC1 are strings, unlike the numeric values around them, and are kept apart
        /// from the SDC string at the end of the class.
        /// </summary>
        public string SDCS { get; set; }
        public string SDC1 { get; set; }
        public double fe {  get; set; }
        public double fh { get; set; }
        public double fo { get; set; }
        public double fvac { get; set; }
        /// <summary>
        /// This defaults to false, so an object that never has it assigned reads as not
        /// ground-supported.
        /// </summary>
        public bool isGroundSupport { get; set; }
        public double   SMS { get; set; }
        public double   SM1 { get; set; }
        public double SDS { get; set; }
        public double  SD1 { get; set; }

        // Soil & Compression Force
        public double FactorCompressiveSide {  get; set; }
        public double FactorTensileSide { get; set; }
        public double Cs {  get; set; }
        public double CsMin {  get; set; }

        // Operating 1
        public double CsMaxOp { get; set; }
        public double CsOp { get; set; }
        // Vcm 1
        public double CsMaxVcm { get; set; }
        public double CsVcm { get; set; }
        // Empty 1
        public double CsMaxEmp { get; set; }
        public double CsEmp { get; set; }



        // Basic Shear
        public double VCorOperating {  get; set; }

        public double VCorVacuum {  get; set; }
        public double VCorEmpty {  get; set; }
        public double EhCorOperating { get; set; }
        public double EhCorEmpty {  get; set; }
        public double EhCorVacuum {  get; set; }
        //Impulsive Force
        public double FpOpInitial { get; set; }
        public double FpMinOp {  get; set; }
        public double FpMaxOp { get; set; }
        public double FpOp { get; set; }
        public double EhOp {  get; set; }

        public double FpEmpInitial { get; set; }
        public double FpMinEmp { get; set; }
        public double FpMaxEmp { get; set; }
        public double FpEmp { get; set; }
        public double EhEmp { get; set; }

        public double FpVacInitial { get; set; }
        public double FpMinVac { get; set; }
        public double FpMaxVac { get; set; }
        public double FpVac { get; set; }
        public double EhVac { get; set; }
        public string HazToxic {  get; set; }
        public string SDC { get; set; }
    }

    /// <summary>
    /// Holds a Z1 value and a Component label alongside three parallel sets of shear, bending
    /// moment, elevation, modulus and inertia values, one set each for the operating, empty and
    /// vacuum prefixes. The sets are not tied together, so filling one set leaves the others at 0.
    /// </summary>
    public class SeismicShearData
    {
        public double Z1 { get; set; }
        public string Component { get; set; }
        public double CorOperTotalSeismicShearBtm { get; set; }
        public double CorOperBendingMomentBtm { get; set; }
        public double CorEmptyTotalSeismicShearBtm { get; set; }
        public double CorEmptyBendingMomentBtm { get; set; }
        public double CorVcmTotalSeismicShearBtm { get; set; }
        public double CorVcmBendingMomentBtm { get; set; }
        public double CorOperElevation { get; set; }
        public double CorEmptyElevation { get; set; }
        public double CorVcmElevation { get; set; }
        public double CorEmptyModulus { get; set; }
        public double CorVcmModulus { get; set; }
        public double CorOperModulus { get; set; }
        public double CorOperInertia { get; set; }
        public double CorEmptyInertia { get; set; }
        public double CorVcmInertia { get; set; }
    }

}
