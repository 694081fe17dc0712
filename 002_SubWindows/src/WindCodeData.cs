namespace SubWindows
{
    /// <summary>
    /// One row of wind results and inputs for a single component. The numbered summaries give each
    /// property's position, from 0 to 62.
    /// </summary>
    public class WindCodeData
    {
        /// <summary>
        /// 0/ COMPONENT
        /// </summary>
        public string Component { set; get; }
        /// <summary>
        /// 1/ CORROSION--OPERATING--EFFECTIVE DIAMETER
        /// </summary>
        public string CorOperEffOD { set; get; }
        /// <summary>
        /// 2/ CORROSION--EMPTY--EFFECTIVE DIAMETER
        /// </summary>
        public string CorEmptyEffOD { set; get; }
        /// <summary>
        /// 3/ CORROSION--VACUUM--EFFECTIVE DIAMETER
        /// </summary>
        public string CorVcmEffOD { set; get; }
        /// <summary>
        /// 4/  FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--EFFECTIVE DIAMETER
        /// </summary>
        public string FieldHydroNewEffOD { set; get; }
        /// <summary>
        /// 5/ CORROSION--OPERATING--ELEVATION
        /// </summary>
        public double CorOperElevation { set; get; }
        /// <summary>
        /// 6/ CORROSION--EMPTY--ELEVATION
        /// </summary>
        public string CorEmptyElevation { set; get; }
        /// <summary>
        /// 7/  CORROSION--VACUUM--ELEVATION
        /// </summary>
        public string CorVcmElevation { set; get; }
        /// <summary>
        /// 8/  FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--ELEVATION
        /// </summary>
        public string FieldHydroNewElevation { set; get; }
        /// <summary>
        /// 9/ CORROSION--OPERATING--TOTAL WIND SHEAR
        /// </summary>
        public string TotalWindShear { set; get; }
        /// <summary>
        /// 10/ CORROSION--EMPTY--TOTAL WIND SHEAR
        /// </summary>
        public string CorEmptyTotalWindShearBtm { set; get; }
        /// <summary>
        /// 11/ CORROSION--VACUUM--TOTAL WIND SHEAR
        /// </summary>
        public string CorVcmTotalWindShearBtm { set; get; }
        /// <summary>
        /// 12/ FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--TOTAL WIND SHEAR
        /// </summary>
        public string FieldHydroNewTotalWindShear { set; get; }
        /// <summary>
        /// 13/  CORROSION--OPERATING--BENDING MOMENT--BOTTOM
        /// </summary>
        public string BendingMomentBottom { set; get; }
        /// <summary>
        /// 14/  CORROSION--EMPTY--BENDING MOMENT--BTM
        /// </summary>
        public string CorEmptyBendingMomentBtm { set; get; }
        /// <summary>
        /// 15/ CORROSION--VACUUM--BENDING MOMENT--BTM
        /// </summary>
        public string CorVcmBendingMomentBtm { set; get; }
        /// <summary>
        /// 16/ FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--BENDING MOMENT--B
        /// </summary>
        public string FieldHydroNewBendingMomentB { set; get; }
        /// <summary>
        /// 17/ CORROSION--EMPTY--SECTION MODULUS
        /// </summary>
        public double CorEmptyModulus { set; get; }
        /// <summary>
        /// 18/  CORROSION--VACUUM--SECTION MODULUS
        /// </summary>
        public double CorVcmModulus { set; get; }
        /// <summary>
        /// 19/ CORROSION--OPERATING--SECTION MODULUS
        /// </summary>
        public double CorOperModulus { set; get; }
        /// <summary>
        /// 20/  FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--SECTION MODULUS
        /// </summary>
        public double FieldHydroNewModulus { set; get; }
        /// <summary>
        /// 21/ CORROSION--OPERATING--INERTIA
        /// </summary>
        public double CorOperInertia { set; get; }
        /// <summary>
        /// 22/  CORROSION--EMPTY--INERTIA
        /// </summary>
        public double CorEmptyInertia { set; get; }
        /// <summary>
        /// 23/  CORROSION--VACUUM--INERTIA
        /// </summary>
        public double CorVcmInertia { set; get; }
        /// <summary>
        /// 24/ FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--INERTIA
        /// </summary>
        public double FieldHydroNewInertia { set; get; }
        /// <summary>
        /// 25/ CORROSION--OPERATING--DEFLECTION--TOP
        /// </summary>
        public string CorOperDeflectionTop { set; get; }
        /// <summary>
        /// 26/ CORROSION--EMPTY--DEFLECTION--TOP
        /// </summary>
        public string CorEmptyDeflectionTop { set; get; }
        /// <summary>
        /// 27/ CORROSION--VACUUM--DEFLECTION--TOP
        /// </summary>
        public string CorVcmDeflectionTop { set; get; }
        /// <summary>
        /// 28/ FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--DEFLECTION--TOP
        /// </summary>
        public string FieldHydroNewDeflectionTop { set; get; }
        /// <summary>
        /// 29/ ELEVATION
        /// </summary>
        public string Elevation { set; get; }
        /// <summary>
        /// 30/ INCREASE EFFECTIVE O.D.
        /// </summary>
        public string IncreaseEffectiveOD { set; get; }
        /// <summary>
        /// 31/ Force Coefficient
        /// </summary>
        public string WindCoefficient { set; get; }
        /// <summary>
        /// 32/ RISK CATEGORY
        /// </summary>
        public string RiskCategory { set; get; }
        /// <summary>
        /// 33/ EXPOSURE CATEGORY
        /// </summary>
        public string ExposureCategory { set; get; }
        /// <summary>
        /// 34/ Basic Wind Speed, mph
        /// </summary>
        public string BasicWindSpeed { set; get; }
        /// <summary>
        /// 35/ Wind Dir. Factor
        /// </summary>
        public string WindDirFactor { set; get; }
        /// <summary>
        /// 36/  Topographic Factor
        /// </summary>
        public string TopographicFactor { set; get; }
        /// <summary>
        /// 37/ Min Diam. for Cor.Op.
        /// </summary>
        public string MinDiameterCorOperating { set; get; }
        /// <summary>
        /// 38/ Min Diam. for Cor.Empty
        /// </summary>
        public string MinDiameterCorEmpty { set; get; }
        /// <summary>
        /// 39/  Min. Diam.for Hydro/New/Field
        /// </summary>
        public string MinDiameterHydroNewField { set; get; }
        /// <summary>
        /// 40/ Enforce Min.Loading?
        /// </summary>
        public string EnforceMinLoading { set; get; }
        /// <summary>
        /// 41/  FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--TOTAL WIND SHEAR--Btm
        /// </summary>
        public string FieldHydroNewTotalWindShearBtm { set; get; }
        /// <summary>
        /// 42/ FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--BENDING MOMENT--Btm
        /// </summary>
        public string FieldHydroNewBendingMomentBtm { set; get; }
        /// <summary>
        /// 43/ CORROSION--OPERATING--WIND SHEA--VESSEL-PLATFORM
        /// </summary>
        public string CorOperPltWindShear { set; get; }
        /// <summary>
        /// 44/  CORROSION--EMPTY--WIND SHEAR--VESSEL-PLATFORM
        /// </summary>
        public string CorEmptyPltWindShear { set; get; }
        /// <summary>
        /// 45/ CORROSION--VACUUM--WIND SHEAR--VESSEL-PLATFORM
        /// </summary>
        public string CorVcmPltWindShear { set; get; }
        /// <summary>
        /// 46/  FIELD TEST/HYDRO/NEW/CLASSED EXCL CORR--WIND SHEAR--VESSEL-PLATFORM
        /// </summary>
        public string FieldHydroNewPltWindShear { set; get; }
        /// <summary>
        /// 47/ alpha
        /// </summary>
        public string alpha { set; get; }
        /// <summary>
        /// 48/ zg
        /// </summary>
        public string zg { set; get; }
        /// <summary>
        /// 49/ alpha1
        /// </summary>
        public string alpha1 { set; get; }
        /// <summary>
        /// 50/ b1
        /// </summary>
        public string b1 { set; get; }
        /// <summary>
        /// 51/ c1
        /// </summary>
        public string c1 { set; get; }
        /// <summary>
        /// 52/ l
        /// </summary>
        public string l { set; get; }
        /// <summary>
        /// 53/ e1
        /// </summary>
        public string e1 { set; get; }
        /// <summary>
        /// 54/ Zmin
        /// </summary>
        public string Zmin { set; get; }
        /// <summary>
        /// 55/ h
        /// </summary>
        public string h { set; get; }
        /// <summary>
        /// 56/ gq
        /// </summary>
        public string gq { set; get; }
        /// <summary>
        /// 57/ gV
        /// </summary>
        public string gv { set; get; }
        /// <summary>
        /// 58/ V
        /// </summary>
        public string V { set; get; }
        /// <summary>
        /// 59/ Damping Coef.for Cor.Op.
        /// </summary>
        public string DampingCoefCorOperating { set; get; }
        /// <summary>
        /// 60/ Damping Coef.for Cor.Empty
        /// </summary>
        public string DampingCoefCorEmpty { set; get; }
        /// <summary>
        /// 61/ Damping Coef.Hydro/New/Field
        /// </summary>
        public string DampingCoefHydroNewField { set; get; }
        /// <summary>
        /// 62/ Damping Coef.for Cor.Vacuum
        /// </summary>
        public string DampingCoefCorVacuum { set; get; }


        // Below are the Wind Calculations and formulas

        public double qzFactor { set; get; }

        public double Kz { set; get; }

        public double qz { set; get; }

        /// <summary>
        /// z_ is the equivalent height of the structure, in feet.
        /// </summary>
        public double z_ { set; get; }  // Equivalent height of the structure, ft

        /// <summary>
        /// Iz_ is the turbulence intensity at z_ and has no unit.
        /// </summary>
        public double Iz_ { set; get; }  // Intensity of Turbulence, unitless

        /// <summary>
        /// Lz_ is the integral length scale of turbulence at z_, in feet.
        /// </summary>
        public double Lz_ { set; get; }  // Integral length scale of turbulence, ft

        /// <summary>
        /// Q is the background response and has no unit.
        /// </summary>
        public double Q { set; get; }   // Background response, unitless

        /// <summary>
        /// G is the gust-effect factor and has no unit.
        /// </summary>
        public double G { set; get; }   // Gust-effect factor,unitless

        /// <summary>
        /// Operating, empty, vacuum and the two hydrotest conditions each keep their own wind
        /// force, so one case can be recomputed without changing the others.
        /// </summary>
        public double WPop { set; get; }   // Force  ( 'Wind Pressure for corroded operating case)

        public double WPempt { set; get; }  // Force   (Wind Pressure for corroded empty case)     

        public double WPvcm { set; get; }    // Force  (Wind Pressure for corroded for vacuum case)

        public double WPhydroNew { set; get; }    // Force  (Wind Pressure for corroded for hydrotest case)

        public double WPhydroCor { set; get; }    // Force  (Wind Pressure for HydroCorroded case)

        /// <summary>
        /// The bottom elevation of the component, kept as a number unlike most of the string fields
        /// above.
        /// </summary>
        public double bottomElevation { set; get; } //Bottom Elevation
    }
}
