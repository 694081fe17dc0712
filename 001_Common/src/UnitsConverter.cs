using System;

namespace Common
{
    /// <summary>
    /// Static, stateless conversions on double. Each method is a plain multiply or divide, so zero
    /// maps to zero (except the temperature methods, which add an offset), negative input gives a
    /// negative result, and NaN or infinity pass through unchecked. Constants are rounded to
    /// different precisions, so a forward and a reverse conversion need not round-trip exactly.
    /// </summary>
    public static class UnitsConverter
    {
        public static double CToF(double c)
        {
            // Adds the 32-degree offset after scaling, so a temperature difference must not be
            // passed here. Example: 100 C gives 100*1.8+32 = 212 F.
            return ((c * 1.8) + 32.0);
        }
        public static double FToC(double f)
        {
            // Removes the offset before scaling, the inverse of CToF. Example: 212 F gives
            // (212-32)/1.8 = 100 C.
            return ((f - 32.0) / 1.8);
        }
        /// <summary>
        /// 1 POUND PER SQUARE inch = 0.00689  MEGA PASCALS (MPa)
        /// 1 Mpa = 145.038 psi
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        public static double psiToMPa(double psi)
        {
            // Rounded factor: the result is about 0.0004 percent lower than psiToKPa(psi)*0.001,
            // which uses 6.89476.
            return 0.00689 * psi;
        }
        /// <summary>
        /// conversi贸n de Mpa a psi
        /// </summary>
        /// <param name="MPa"></param>
        /// <returns></returns>
        public static double MPaTopsi(double MPa)
        {
            return 145.03774 * MPa;
        }
        /// <summary>
        /// conversi贸n de Mpa a psf
        /// </summary>
        /// <param name="MPa"></param>
        /// <returns></returns>
        public static double MPaTopsf(double MPa)
        {
            // Equals 145.03774 psi per MPa times 144 square inches per square foot.
            return 20885.433788371 * MPa;
        }
        /// <summary>
        /// convierte mega Pascales(MPa) a N/m2
        /// </summary>
        /// <param name="MPa"></param>
        /// <returns></returns>
        public static double MPaToNm2(double MPa)
        {
            return 1000000.0 * MPa;
        }
        /// <summary>
        /// conversi贸n 1 lb/in3= 0.000271447
        /// </summary>
        /// <param name="lbfin3"></param>
        /// <returns></returns>
        public static double lbfin3ToNmm3(double lbfin3)
        {
            // Gives weight density in N/mm3, i.e. lbfin3ToKgmm3's 2.76799E-5 times about 9.807.
            return 0.000271447 * lbfin3;
        }
        public static double lbfin3ToKgmm3(double lbfin3)
        {
            //Math.Pow(25.4,-3),0.45359 = 2.76799E-5
            return 2.76799E-5 * lbfin3;
        }
        public static double lbft3ToKgmm3(double lbft3)
        {
            //Math.Pow(3.281),-3)*Math.Pow(25.4,-3), 0.45359=1.6018463E-8
            return 1.6018463E-8 * lbft3;
        }
        /// <summary>
        /// 1 inch = 25.4 mm
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public static double mmToInch(double mm)
        {
            return (mm / 25.4);
        }
        public static double mmToft(double mm)
        {
            return (mm / 25.4) / 12;
        }
        /// <summary>
        /// conversion de mm a metros
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public static double mmTom(double mm)
        {
            return (mm / 1000.0);
        }
        public static double InchTomm(double inch)
        {
            return (25.4 * inch);
        }
        public static double InchTom(double inch)
        {
            return (0.0254 * inch);
        }
        public static double InchToft(double inch)
        {
            return (inch / 12);
        }
        /// <summary>
        /// 1 inch^2= 645.16 mm^2
        /// </summary>
        /// <param name="A"></param>
        /// <returns></returns>
        public static double Inch2Tomm2(double A)
        {
            return (645.16 * A);
        }
        /// <summary>
        /// 1 inch^4= 25.4^4 mm^4
        /// </summary>
        /// <param name="I"></param>
        /// <returns></returns>
        public static double Inch4Tomm4(double I)
        {
            return (Math.Pow(25.4, 4) * I);
        }
        public static double Inch4Tom4(double I)
        {
            // Divides by 1000^4 after scaling to mm4, so 1 in4 gives about 4.162E-7 m4.
            return (I * Math.Pow(25.4, 4) /Math.Pow(1000.0,4));
        }

        public static double Inch4Toft4(double I)
        {
            return (I / Math.Pow(12, 4));
        }
        public static double mm4Toft4(double I)
        {
            // Two divisions, mm4 to in4 then in4 to ft4; 1 ft4 is 304.8^4, about 8.631E9 mm4.
            return (I /Math.Pow(25.4,4) / Math.Pow(12, 4));
        }
        public static double mm4Tom4(double I)
        {
            // 1000^4 is 1E12, so 1E12 mm4 gives 1 m4.
            return (I / Math.Pow(1000.0,4));
        }
        public static double mm3Toft3(double mm_3)
        {
            // Equals 1/(304.8^3), about 3.531467E-8 ft3 per mm3.
            return (0.00000003531467* mm_3);
        }

        /// <summary>
        /// conversion de lb/in3 a Kg/mm3
        /// </summary>
        /// <param name="lbcubic"></param>
        /// <returns></returns>
        public static double lbin3Tokgmm3(double lbcubic)
        {
            //1 lb/in3= 2.7679905e-5 kg/mm3
            return 0.000027679905 * lbcubic;
        }
        /// <summary>
        /// 1 Kg-m = 86.79616 lb-in
        /// </summary>
        /// <param name="kgm"></param>
        /// <returns></returns>
        public static double kgmTolbin(double kgm)
        {
            return (kgm * 86.79616);
        }

        public static double kgmmToNm(double kgmm)
        {
            // About g*0.001: kg-mm to kgf-m, then times the gravity factor. Example: 1000 kg-mm
            // gives about 9.807 N-m.
            return (0.00980664999999931 * kgmm);
        }
        public static double kgmmTolbft(double kgmm)
        {
            // Rounded; 1000 kg-mm gives 7.2 lb-ft, whereas kgmTolbft(1) gives 7.233.
            return (0.0072 * kgmm);
        }
        public static double kgmmToNmm(double kgmm)
        {
            // Uses 9.8, not the 9.80665 behind kgmmToNm, so kgmmToNmm(x)/1000 and kgmmToNm(x)
            // differ by about 0.07 percent.
            return (9.8 * kgmm);
        }


        /// <summary>
        /// 1 lb-pulgada = 0.01152 Kg-m
        /// </summary>
        /// <param name="lbin"></param>
        /// <returns></returns>
        public static double lbinTokgm(double lbin)
        {
            // Rounded inverse of kgmTolbin: 86.79616*0.01152 is about 0.99989.
            return (0.01152 * lbin);
        }
        /// <summary>
        /// conversion de lb-in a lb-ft
        /// </summary>
        /// <param name="lbin"></param>
        /// <returns></returns>
        public static double lbinTolbft(double lbin)
        {
            return (lbin / 12.0);
        }
        /// <summary>
        /// conversion de lb-in a Nm (newton por metros) 0.11298
        /// </summary>
        /// <param name="lbin"></param>
        /// <returns></returns>
        public static double lbinToNm(double lbin)
        {
            // Four-figure value; lbinToNmm uses 112.984829, so the two differ past the fourth
            // figure.
            return (0.11298 * lbin);
        }
        /// <summary>
        /// 1 lb-in = 112.984829 Nmm
        /// </summary>
        /// <param name="lbin"></param>
        /// <returns></returns>
        public static double lbinToNmm(double lbin)
        {
            return (112.984829 * lbin);
        }

       
        /// <summary>
        /// 1Kg - m = 7.233 lb - ft
        /// </summary>
        /// <param name="kgm"></param>
        /// <returns></returns>
        public static double kgmTolbft(double kgm)
        {
            return 7.233 * kgm;
        }
        /// <summary>
        /// convierte KPa a psi
        /// </summary>
        /// <param name="KPa"></param>
        /// <returns></returns>
        public static double KPaTopsi(double KPa)
        {
            return 0.145038*KPa;
        }
        /// <summary>
        /// convierte 1 PSI  6.89476 KPa
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        public static double psiToKPa(double psi)
        {
            return 6.89476 * psi;
        }
        public static double psiTopsf(double psi)
        {
            return 144.0 * psi;
        }
        /// <summary>
        /// convierte kilogramos a libras
        /// </summary>
        /// <param name="kg"></param>
        /// <returns></returns>
        public static double kgTolb(double kg)
        {
            return 2.20462 * kg;
        }
        public static double kgToN(double kg)
        {
            // Uses the same 9.8 gravity factor as kgmmToNmm.
            return 9.8 * kg;
        }
        /// <summary>
        /// convierte libras a kg
        /// </summary>
        /// <param name="lb"></param>
        /// <returns></returns>
        public static double lbTokg(double lb)
        {
            return 0.45359 * lb;
        }
        /// <summary>
        /// 1 PSF = 4.88 kgf/m2
        /// </summary>
        /// <param name="psf"></param>
        /// <returns></returns>
        public static double psfTokgm2(double psf)
        {

            return (4.88 * psf);
        }
        /// <summary>
        /// 1 PSF = 47.8 N/m2
        /// </summary>
        /// <param name="psf"></param>
        /// <returns></returns>
        public static double psfToNm2(double psf)
        {
            // Close to, but not the same as, the 47.88025898 used by lbft2ToNm2.
            return (47.824000000000005) * psf;
        }
        /// <summary>
        /// 1 PSF = 48 E -6 Mpa
        /// </summary>
        /// <param name="psf"></param>
        /// <returns></returns>
        public static double psfToMPa(double psf)
        {
            // About 0.2 percent above psfToNm2(psf)*1E-6.
            return 48e-6 * psf;
        }
        /// <summary>
        /// convierte de KPa a MPa
        /// </summary>
        /// <param name="KPa"></param>
        /// <returns></returns>
        public static double KPaToMPa(double KPa)
        {
            return 0.001 * KPa;
        }
        /// <summary>
        /// 1 lb-ft = 0.1382549 Kg-m
        /// </summary>
        /// <param name="lbft"></param>
        /// <returns></returns>
        public static double lbftTokgm(double lbft)
        {
            // The factor is 1000 times smaller than in lbftTokgmm, because 1 m is 1000 mm.
            return 0.138254954376000 * lbft;
        }
        /// <summary>
        /// convertir lb-ft a Kg-mm
        /// </summary>
        /// <param name="lbft"></param>
        /// <returns></returns>
        public static double lbftTokgmm(double lbft)
        {
            return 138.254954376 * lbft;
        }
        /// <summary>
        /// converite millas por hora a m/s
        /// </summary>
        /// <param name="mph"></param>
        /// <returns></returns>
        public static double mphToMS(double mph)
        {
            return 0.44704 * mph;
        }
        /// <summary>
        /// conversi贸n de m/s a millas por hora
        /// </summary>
        /// <param name="MS"></param>
        /// <returns></returns>
        public static double msTomph(double MS)
        {
            // About 1/0.44704, so it inverts mphToMS.
            return 2.2369362920544025 * MS;
        }
        /// <summary>
        /// conversion de lb-ft a N mm
        /// </summary>
        /// <param name="lbft"></param>
        /// <returns></returns>
        public static double lbftToNmm(double lbft)
        {
            // 1000 times the lbftToNm factor, because 1 N-m is 1000 N-mm.
            return 1355.818 * lbft; //lbft
        }
        /// <summary>
        /// convierte lb-ft a N m
        /// </summary>
        /// <param name="lbft"></param>
        /// <returns></returns>
        public static double lbftToNm(double lbft)
        {
            return 1.355818 * lbft; //lbft
        }

        /// <summary>
        /// convierte lb-ft^2 a N m^2
        /// </summary>
        /// <param name="lbft2"></param>
        /// <returns></returns>
        public static double lbft2ToNm2(double lbft2)
        {
            return 47.88025898* lbft2; //lbft^2
        }


        /// <summary>
        /// convierte N-m a lb-ft
        /// </summary>
        /// <param name="Nm"></param>
        /// <returns></returns>
        public static double NmTolbft(double Nm)
        {
            // About 1/1.355818, so it inverts lbftToNm.
            return 0.7375621211696556 * Nm; //lbft
        }
        /// <summary>
        /// convierte N-mm a lb-in
        /// </summary>
        /// <param name="Nmm"></param>
        /// <returns></returns>
        public static double NmmTolbin(double Nmm)
        {
            // About 1/112.984829, so it inverts lbinToNmm.
            return 0.0088507458 * Nmm; //lbin
        }
        /// <summary>
        /// convierte N-m a N-mm
        /// </summary>
        /// <param name="Nm"></param>
        /// <returns></returns>
        public static double NmToNmm(double Nm)
        {
            return 1000.0 * Nm;
        }
        /// <summary>
        /// conversion de libras a Newton
        /// </summary>
        /// <param name="lbf"></param>
        /// <returns></returns>
        public static double lbfToN(double lbf)
        {
            return 4.44822 * lbf;
        }
        public static double NTolbf(double N)
        {
            // About 1/4.44822, so it inverts lbfToN.
            return 0.2248090247334889 * N;
        }
        /// <summary>
        /// convierte lbf a kg-f
        /// </summary>
        /// <param name="lbf"></param>
        /// <returns></returns>
        public static double lbfToKg(double lbf)
        {
            // Numerically the same as a mass conversion from lb to kg: 1 lbf maps to 0.45359237
            // kgf.
            return 0.45359237 * lbf;
        }
        /// <summary>
        /// conversion de 1 ft2= 0.0929 m2
        /// </summary>
        /// <param name="ft2"></param>
        /// <returns></returns>
        public static double ft2ToM2(double ft2)
        {
            // Rounded; the exact value 0.3048^2 is 0.09290304.
            return 0.0929 * ft2;
        }
        /// <summary>
        /// 1 ft4 = Math.Pow(304.8, 4) mm4
        /// </summary>
        /// <param name="ft4"></param>
        /// <returns></returns>
        public static double ft4Tomm4(double ft4)
        {
            // The same foot-to-mm factor as ftTomm, raised to the fourth power.
            return Math.Pow(304.79999999999995, 4) * ft4;
        }
        /// <summary>
        /// convierte de pies a milimetros
        /// </summary>
        /// <param name="ft"></param>
        /// <returns></returns>
        public static double ftTomm(double ft)
        {
            return 304.79999999999995 * ft;
        }
       /// <summary>
       /// convierte m a pies
       /// </summary>
       /// <param name="m"></param>
       /// <returns></returns>
        public static double mToft(double m)
        {
            // Goes through millimetres: 1 m gives 1000/25.4/12, about 3.2808 ft.
            return 1000.0 * m/25.4/12.0;
        }
        /// <summary>
        /// conversion de 1 lb/in3 a Kg/m3
        /// </summary>
        /// <param name="lbin3"></param>
        /// <returns></returns>
        public static double lbin3ToKgm3(double lbin3)
        {
            // Equals lbin3ToKgmm3's factor times 1E9 mm3 per m3.
            return 27679.9 * lbin3;
        }
        /// <summary>
        /// conversión de mm3 a galende estados unidos
        /// </summary>
        /// <param name="mm3"></param>
        /// <returns></returns>
        public static double mm3ToUSGal(double mm3)
        {
            // Equals 1E-6 liters per mm3 divided by about 3.785 liters per US gallon.
            return (2.64172E-07* mm3);
        }
        /// <summary>
        /// conversion de in3 a U.S.GAL
        /// </summary>
        /// <param name="in3"></param>
        /// <returns></returns>
        public static double in3ToUSGal(double in3)
        {
            // Equals 1/231, because one US gallon is 231 in3.
            return 0.004329 * in3;
        }
        public static double mm3ToLiters(double mm3)
        {
            return 1.0000e-6 * mm3;
        }
        /// <summary>
        /// conversion de mm2 a m2
        /// </summary>
        /// <param name="mm2"></param>
        /// <returns></returns>
        public static double mm2ToM2(double mm2)
        {
            return 1.0000e-06 * mm2;
        }
        public static string txtBoxCToF(string txt)
        {
            return CToF(Convert.ToDouble(txt)).ToString();

        }
        /// <summary>
        /// 1 lbf.inch = 112.9848333333 Nmm
        /// </summary>
        /// <param name="lbfinch"></param>
        /// <returns></returns>
        public static double lbfInchToNmm(double lbfinch)
        {
            return 112.9848333333 * lbfinch;
        }
    }
}
