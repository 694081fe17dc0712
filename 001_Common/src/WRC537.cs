/*
 * Computes membrane, bending and shear stresses and stress intensities at points A to D, on the
 * outer (u) and inner (L) surfaces, of a spherical or cylindrical shell loaded through an
 * attachment, using fitted coefficient curves stored in the tables of dsWRC. The caller sets
 * dsWRC, the attachment flags, geometry, loads and galma, then calls WRC537SphericalShell or
 * WRC537CylindricalShell and reads the public result properties. Coefficients come from a
 * fifth-order rational fit: YU evaluates it in U, and Ybeta evaluates it in beta after
 * GetCoefficients has interpolated its terms on galma. The shared field dt selects the table for
 * each lookup, so it must be assigned before every lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace Common
{
    public class WRC537
    {
        /// <summary>
        /// Must be filled before any calculation. Tables are fetched by name (SP1 to SP10, SM1 to
        /// SM10, SR2, SR3, Table7, Table8 and the F-curve tables). A missing name gives a null
        /// table, which fails at the first row or column access.
        /// </summary>
        public DataSet dsWRC;
        /// <summary>
        /// Holds the current lookup table. Ybeta, GetCoefficients and Table7and8 read this field
        /// instead of taking a parameter, so they use whichever table was assigned last before the
        /// call. YU takes its table as an argument, but its callers still pass it through this
        /// field.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Names of the radial-load (SP) and moment (SM) tables chosen by TableNames. When no
        /// branch there matches, they keep the names from the previous call.
        /// </summary>
        private string tableSP, tableSM;

        //角南，坡北（nan，bei）
        private double lou1, lou2;
        //角东，坡西（dong，xi）
        private double tao1, tao2;
        /// <summary>
        /// tao_small_expolation为真时表示插值tao查表结果时，Tao小于5，需要进行线性外插。
        /// </summary>
        private bool tao_small_expolation = false;
        /// <summary>
        /// tao_large_expolation为真时表示插值tao查表结果时，Tao大于50，需要进行线性外插。
        /// </summary>
        private bool tao_large_expolation = false;
        /// <summary>
        /// lou_small_exploation为真时表示插值lou查表结果时，Lou小于0.25，需要进行线性外插。
        /// </summary>
        private bool lou_small_exploation = false;
        /// <summary>
        /// lou_large_exploation为真时表示插值lou查表结果时，Lou大于10，需要进行线性外插。
        /// </summary>
        private bool lou_large_expoplation = false;

        //用于存储表7和8插值计算的beta1与beta2比值
        private double beta1ToBeta2_1, beta1ToBeta2_2;

        //球壳作用在筒体上的系数
        private double Kc4Theta, Kc4Mphi, Kc4Mx, Cc4Nphi, Cc4Nx;
        /// <summary>
        /// Table 7 (Kc4, Cc4) and Table 8 (KL4, CL4) coefficients returned by Table7and8. The Mphi
        /// and Mx ones scale beta for the bending lookups, and the Nphi and Nx ones multiply the
        /// moment membrane stresses in the rectangular path.
        /// </summary>
        private double KL4Theta, KL4Mphi, KL4Mx, CL4Nphi, CL4Nx;

        double[,] stresses = new double[16, 9];
        
        /// <summary>
        /// The shell methods test these flags in a fixed order (round, then square, then
        /// rectangular), so when several are true only the first one takes effect. isSolidAttch
        /// switches the spherical lookup to the SR2 and SR3 tables.
        /// </summary>
        public bool isRoundAttch { get; set; }      //圆形接管
        public bool isSquareAttch { get; set; }     //方形接管（连接壳）
        public bool isRectangular { get; set; }    //方形接管（无连接壳）
        public bool isSolidAttch { get; set; }      //实心接管（裙座）
        public bool isHollowAttch { get; set; }     //薄壁接管（裙座）
        public bool hasPad { get; set; }            //带补强板
        
        //Several  dictionary keys; 附加的表格查阅键值=========
        public double Kn { get; set; }
        /// <summary>
        /// Multipliers on every membrane (Kn) and bending (Kb) term. Both shell methods reset them
        /// to 1 on entry, so any value the caller sets is not kept.
        /// </summary>
        public double Kb { get; set; }
        /// <summary>
        /// Every YU and Ybeta call overwrites these with its ten curve coefficients, so after a
        /// calculation they hold the last lookup's values. They feed the rational form (a + cX +
        /// eX² + gX³ + iX⁴) / (1 + bX + dX² + fX³ + hX⁴ + jX⁵).
        /// </summary>
        public double a { get; set; }
        public double b { get; set; }
        public double c { get; set; }
        public double d { get; set; }
        public double e { get; set; }
        public double f { get; set; }
        public double g { get; set; }
        public double h { get; set; }
        public double i { get; set; }
        public double j { get; set; }
        /// <summary>
        /// Pr scales every radial-load term. M1 and M2 are the two moments of the spherical path,
        /// V1 and V2 are its shears, and MT drives the torsion shear ST.
        /// </summary>
        public double Pr { get; set; }
        public double M { get; set; }
        public double MT { get; set; }
        public double V { get; set; }
        public double V1 { get; set; }
        public double V2 { get; set; }
        public double M1 { get; set; }
        public double M2 { get; set; }
        /// <summary>
        /// Shell radius and thickness for the spherical path. They appear in U and in every stress
        /// denominator there, so zero values give infinite or NaN results.
        /// </summary>
        public double Rms { get; set; }   //快速选择Rm/Rm*
        public double Ts { get; set; }   //快速选择T/Tb
        /// <summary>
        /// Enters U, the round cylinder's beta, and the shear and torsion formulas.
        /// </summary>
        public double ro { get; set; }   //a
        public double rm { get; set; }
        public double t { get; set; }
        /// <summary>
        /// For round and square attachments the spherical method overwrites Tao, Lou and U. For
        /// other attachment types it uses whatever values these already hold.
        /// </summary>
        public double Tao { get; set; }
        public double Lou { get; set; }
        public double U { get; set; }
        #region 内外表面应力系数
        /// <summary>
        /// Curve values from Ybeta, kept for inspection. Y_N and Y_M are reused by every lookup in
        /// the round cylinder path, while each numbered one keeps a single lookup from the
        /// rectangular path.
        /// </summary>
        public double Y_N { get; set; }     //径向力 Pr 引起的内外表面总薄膜应力
        public double Y_M { get; set; }     //弯矩MT产生的内外表面总弯曲应力
        public double Y_N_1 { get; set; }   //P引起的外壁总薄膜应力
        public double Y_N_2 { get; set; }   //P引起的内壁总薄膜应力
        public double Y_M_3 { get; set; }   //P引起的外壁总弯曲应力
        public double Y_M_4 { get; set; }   //P引起的内壁总弯曲应力
        public double Y_N_5 { get; set; }   //径向力M1引起的内外表面总薄膜应力
        public double Y_M_6 { get; set; }   //弯矩MT引起的内外表面总弯曲应力
        public double Y_N_7 { get; set; }   //径向力M2引起的内外表面总薄膜应力
        public double Y_M_8 { get; set; }   //弯矩MT引起的内外表面总弯曲应力
        public double Y_N_9 { get; set; }   //P引起的外壁总薄膜应力
        public double Y_N_10 { get; set; }  //P引起的内壁总薄膜应力
        public double Y_M_11 { get; set; }  //P引起的外壁总弯曲应力
        public double Y_M_12 { get; set; }  //P引起的内壁总弯曲应力
        public double Y_N_13 { get; set; }  //径向力M1引起的内外表面总薄膜应力
        public double Y_M_14 { get; set; }  //弯矩MT引起的内外表面总弯曲应力
        public double Y_N_15 { get; set; }  //径向力M2引起的内外表面总薄膜应力
        public double Y_M_16 { get; set; }  //弯矩MT引起的内外表面总弯曲应力
        /// <summary>
        /// Interpolated spherical coefficients from StressesOnSph. The P pair drives the
        /// radial-load stresses, and the M pair is shared by both moments M1 and M2.
        /// </summary>
        public double Y_N_P { get; set; }   //径向力Pr引起的内外表面总薄膜应力
        public double Y_M_P { get; set; }   //弯矩MT产生的内外表面总弯曲应力
        public double Y_N_M { get; set; }   //径向力M1与M2引起的内外表面总薄膜应力
        public double Y_M_M { get; set; }   //弯矩M1和M2引起的内外表面总弯曲应力
        #endregion
        public double Nx { get; set; }
        public double Ny { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        #region 壳体上总应力
        public double Sx { get; set; }
        public double Sy { get; set; }
        public double Sxy { get; set; }
        public double Syx { get; set; }
        public double S11 { get; set; }
        public double S22 { get; set; }
        public double ST { get; set; }
        /// <summary>
        /// Working stresses that each pass rewrites (StressesOnSph and the round and
        /// circumferential-rectangular cylinder passes). Any totals built from one pass must
        /// therefore be assembled before the next pass runs. In the cylinder path, the underscored
        /// variants hold a second curve's value used at the other pair of points.
        /// </summary>
        public double S_N_P { get; set; }       //P 引起的总薄膜应力
        public double S_N_P_ { get; set; }      //P 引起的总薄膜应力
        public double S_M_P { get; set; }       //P 引起的总弯曲应力
        public double S_M_P_ { get; set; }      //P 引起的总弯曲应力
        public double S_N_M1 { get; set; }      //M1 引起的总薄膜应力
        public double S_M_M1 { get; set; }      //M1 引起的总弯曲应力
        public double S_N_M2 { get; set; }      //M2 引起的总薄膜应力
        public double S_M_M2 { get; set; }      //M2 引起的总弯曲应力
        /// <summary>
        /// Longitudinal working stresses written only by the rectangular longitudinal pass. They
        /// are kept apart from the S_ fields so they do not overwrite the circumferential values.
        /// </summary>
        public double Sy_N_P { get; set; }      //P 引起的总薄膜应力
        public double Sy_N_P_ { get; set; }     //P 引起的总薄膜应力
        public double Sy_M_P { get; set; }      //P 引起的总弯曲应力
        public double Sy_M_P_ { get; set; }     //P 引起的总弯曲应力
        public double Sy_N_M1 { get; set; }     //M1 引起的总薄膜应力
        public double Sy_M_M1 { get; set; }     //M1 引起的总弯曲应力
        public double Sy_N_M2 { get; set; }     //M2 引起的总薄膜应力
        public double Sy_M_M2 { get; set; }     //M2 引起的总弯曲应力
        /// <summary>
        /// Total stresses at points A to D, with u for the outer and L for the inner surface.
        /// Following the inline notes, Sx is circumferential and Sy is axial.
        /// </summary>
        public double Sx_Au { get; set; }       //x方向壳体外A点上的总环向应力
        public double Sx_AL { get; set; }       //x方向壳体内A点上的总环向应力
        public double Sx_Bu { get; set; }       //x方向壳体外B点上的总环向应力
        public double Sx_BL { get; set; }       //x方向壳体内B点上的总环向应力
        public double Sx_Cu { get; set; }       //x方向壳体外C点上的总环向应力
        public double Sx_CL { get; set; }       //x方向壳体内C点上的总环向应力
        public double Sx_Du { get; set; }       //x方向壳体外D点上的总环向应力
        public double Sx_DL { get; set; }       //x方向壳体内D点上的总环向应力
        public double Sy_Au { get; set; }       //y方向壳体外A点上的总轴向应力
        public double Sy_AL { get; set; }       //y方向壳体内A点上的总轴向应力
        public double Sy_Bu { get; set; }       //y方向壳体外B点上的总轴向应力
        public double Sy_BL { get; set; }       //y方向壳体内B点上的总轴向应力
        public double Sy_Cu { get; set; }       //y方向壳体外C点上的总轴向应力
        public double Sy_CL { get; set; }       //y方向壳体内C点上的总轴向应力
        public double Sy_Du { get; set; }       //y方向壳体外D点上的总轴向应力
        public double Sy_DL { get; set; }       //y方向壳体内D点上的总轴向应力
        /// <summary>
        /// The same sums as Sx and Sy but without the bending terms, so the outer and inner values
        /// at each point are equal.
        /// </summary>
        public double Sxm_Au { get; set; }      //x方向平均总环向应力外在A点
        public double Sxm_AL { get; set; }      //x方向平均总环向应力内在A点
        public double Sxm_Bu { get; set; }      //x方向平均总环向应力外在B点
        public double Sxm_BL { get; set; }      //x方向平均总环向应力内在B点
        public double Sxm_Cu { get; set; }      //x方向平均总环向应力外在C点
        public double Sxm_CL { get; set; }      //x方向平均总环向应力内在C点
        public double Sxm_Du { get; set; }      //x方向平均总环向应力外在D点
        public double Sxm_DL { get; set; }      //x方向平均总环向应力内在D点
        /// <summary>
        /// Largest magnitude among the eight membrane sums. It is set only by the rectangular
        /// cylinder branch, together with Sym_max and Sm_max.
        /// </summary>
        public double Sxm_max { get; set; }     //x方向最大平均应力
        public double Sym_Au { get; set; }      //y方向平均总轴向应力外在A点
        public double Sym_AL { get; set; }      //y方向平均总轴向应力内在A点
        public double Sym_Bu { get; set; }      //y方向平均总轴向应力外在B点
        public double Sym_BL { get; set; }      //y方向平均总轴向应力内在B点
        public double Sym_Cu { get; set; }      //y方向平均总轴向应力外在C点
        public double Sym_CL { get; set; }      //y方向平均总轴向应力内在C点
        public double Sym_Du { get; set; }      //y方向平均总轴向应力外在D点
        public double Sym_DL { get; set; }      //y方向平均总轴向应力内在D点
        public double Sym_max { get; set; }     //y方向最大平均应力
        public double Sm_max { get; set; }      //最大平均应力
        /// <summary>
        /// Shear at each point. Points A and B carry S22 and points C and D carry S11, with
        /// opposite signs within each pair, and every point adds the torsion term ST.
        /// </summary>
        public double St_Au { get; set; }		//外 A 点总的切应力
        public double St_AL { get; set; }		//内 A 点总的切应力
        public double St_Bu { get; set; }		//外 B 点总的切应力
        public double St_BL { get; set; }		//内 B 点总的切应力
        public double St_Cu { get; set; }		//外 C 点总的切应力
        public double St_CL { get; set; }		//内 C 点总的切应力
        public double St_Du { get; set; }		//外 D 点总的切应力
        public double St_DL { get; set; }		//内 D 点总的切应力
        /// <summary>
        /// Stress intensity at each point from StressIntensity; never negative.
        /// </summary>
        public double S_Au { get; set; }		//外 A 点的应力强度
        public double S_AL { get; set; }		//内 A 点的应力强度
        public double S_Bu { get; set; }		//外 B 点的应力强度
        public double S_BL { get; set; }		//内 B 点的应力强度
        public double S_Cu { get; set; }		//外 C 点的应力强度
        public double S_CL { get; set; }		//内 C 点的应力强度
        public double S_Du { get; set; }		//外 D 点的应力强度
        public double S_DL { get; set; }		//内 D 点的应力强度
        #endregion
        public double Smax { get; set; }
        public double AllowableStress { get; set; }
        /// <summary>
        /// Largest of the eight stress intensities, written only by WRC537CylindricalShell.
        /// </summary>
        public double Pl_Pb_Q { get; set; }
        public string location { get; set; }
        /// <summary>
        /// 焊接接头系数
        /// </summary>
        public double I { get; set; }
        /// <summary>
        /// 由接管轴向偏心引起的应力修正系数
        /// </summary>
        public double Sc { get; set; }
        /// <summary>
        /// 由接管径向偏心引起的应力修正系数
        /// </summary>
        public double SL { get; set; }
        /// <summary>
        /// 由均布载荷
        /// </summary>
        public double P { get; set; }
        /// <summary>
        /// 接管内半径
        /// </summary>
        public double Ri { get; set; }
        /// <summary>
        /// 筒体（或封头）状态下许用应力
        /// </summary>
        public double T { get; set; }

        #region WRC 537  球壳
        /// <summary>
        /// Derives U, Tao and Lou, then runs StressesOnSph twice, first with the x columns and then
        /// with the y columns. After each run it builds the eight totals at A to D before the next
        /// run replaces the working stresses, and finally it adds shear and stress intensity.
        /// </summary>
        public void WRC537SphericalShell()
        {
            Kn = 1;
            Kb = 1;
            // Example for a round attachment: ro = 100, Rms = 1000, Ts = 10 give U = 100/√10000 =
            // 1. rm = 50 and t = 5 give Tao = 10, and Lou = 10/5 = 2.
            if (isRoundAttch)
            {
                U = ro / Math.Sqrt(Rms * Ts);
                Tao = rm / t;
                Lou = Ts / t;
            }
            else if (isSquareAttch)
            {
                // Square attachments use c1/0.875 as an equivalent radius in U, and Tao is divided
                // by 0.875 the same way. c1 must be set before this call.
                U = c1 / 0.875 / Math.Sqrt(Rms * Ts);
                Tao = rm / t / 0.875;
                Lou = Ts / t;
            }

            // Computed once here and added below to the x totals (Sc) and the y totals (SL).
            Sc = I * P * Ri / T;
            SL = I * P * Ri / T / 2;

            StressesOnSph("Nx", "Mx");
            // The radial-load terms enter with a minus sign at every point. Outer surfaces (u)
            // subtract the bending term and inner surfaces (L) add it. A and B take the M2 terms
            // with opposite signs, and C and D take the M1 terms.
            Sx_Au = (-S_N_P - S_M_P - S_N_M2 - S_M_M2) + Sc;
            Sx_AL = (-S_N_P + S_M_P - S_N_M2 + S_M_M2) + Sc;
            Sx_Bu = (-S_N_P - S_M_P + S_N_M2 + S_M_M2) + Sc;
            Sx_BL = (-S_N_P + S_M_P + S_N_M2 - S_M_M2) + Sc;
            Sx_Cu = (-S_N_P - S_M_P - S_N_M1 - S_M_M1) + Sc;
            Sx_CL = (-S_N_P + S_M_P - S_N_M1 + S_M_M1) + Sc;
            Sx_Du = (-S_N_P - S_M_P + S_N_M1 + S_M_M1) + Sc;
            Sx_DL = (-S_N_P + S_M_P + S_N_M1 - S_M_M1) + Sc;
            Sxm_Au = (-S_N_P - S_N_M2) + Sc;
            Sxm_AL = (-S_N_P - S_N_M2) + Sc;
            Sxm_Bu = (-S_N_P + S_N_M2) + Sc;
            Sxm_BL = (-S_N_P + S_N_M2) + Sc;
            Sxm_Cu = (-S_N_P - S_N_M1) + Sc;
            Sxm_CL = (-S_N_P - S_N_M1) + Sc;
            Sxm_Du = (-S_N_P + S_N_M1) + Sc;
            Sxm_DL = (-S_N_P + S_N_M1) + Sc;

            // This second pass overwrites S_N_P and the other working stresses with the Ny and My
            // values, which is why every Sx value above had to be formed first.
            StressesOnSph("Ny", "My");
            Sy_Au = (-S_N_P - S_M_P - S_N_M2 - S_M_M2) + SL;
            Sy_AL = (-S_N_P + S_M_P - S_N_M2 + S_M_M2) + SL;
            Sy_Bu = (-S_N_P - S_M_P + S_N_M2 + S_M_M2) + SL;
            Sy_BL = (-S_N_P + S_M_P + S_N_M2 - S_M_M2) + SL;
            Sy_Cu = (-S_N_P - S_M_P - S_N_M1 - S_M_M1) + SL;
            Sy_CL = (-S_N_P + S_M_P - S_N_M1 + S_M_M1) + SL;
            Sy_Du = (-S_N_P - S_M_P + S_N_M1 + S_M_M1) + SL;
            Sy_DL = (-S_N_P + S_M_P + S_N_M1 - S_M_M1) + SL;
            Sym_Au = (-S_N_P - S_N_M2) + SL;
            Sym_AL = (-S_N_P - S_N_M2) + SL;
            Sym_Bu = (-S_N_P + S_N_M2) + SL;
            Sym_BL = (-S_N_P + S_N_M2) + SL;
            Sym_Cu = (-S_N_P - S_N_M1) + SL;
            Sym_CL = (-S_N_P - S_N_M1) + SL;
            Sym_Du = (-S_N_P + S_N_M1) + SL;
            Sym_DL = (-S_N_P + S_N_M1) + SL;

            // Direct shear is V/(π·ro·Ts) and torsion shear is MT/(2π·ro²·Ts). For ro = 100, Ts =
            // 10 and V1 = 5000π, S11 = 5000π/(π·1000) = 5.
            S11 = V1 / Math.PI / ro / Ts;
            S22 = V2 / Math.PI / ro / Ts;
            ST = MT / 2 / Math.PI / Math.Pow(ro, 2) / Ts;

            St_Au = S22 + ST;
            St_AL = S22 + ST;
            St_Bu = -S22 + ST;
            St_BL = -S22 + ST;
            St_Cu = -S11 + ST;
            St_CL = -S11 + ST;
            St_Du = S11 + ST;
            St_DL = S11 + ST;

            // Each point combines its x total, y total and shear into one intensity.
            S_Au = StressIntensity(Sx_Au, Sy_Au, St_Au);
            S_AL = StressIntensity(Sx_AL, Sy_AL, St_AL);
            S_Bu = StressIntensity(Sx_Bu, Sy_Bu, St_Bu);
            S_BL = StressIntensity(Sx_BL, Sy_BL, St_BL);
            S_Cu = StressIntensity(Sx_Cu, Sy_Cu, St_Cu);
            S_CL = StressIntensity(Sx_CL, Sy_CL, St_CL);
            S_Du = StressIntensity(Sx_Du, Sy_Du, St_Du);
            S_DL = StressIntensity(Sx_DL, Sy_DL, St_DL);
        }

        /// <summary>
        /// Finds the in-plane principal stresses by Mohr's circle and returns the largest of |s1|,
        /// |s2| and |s1 − s2|, which accounts for a zero third principal stress. For sx = 100, sy =
        /// 0, txy = 0 the result is 100. For sx = 100, sy = −100 it is |100 − (−100)| = 200.
        /// </summary>
        private double StressIntensity(double sx, double sy, double txy)
        {
            double s1 = 0.5 * (sx + sy + Math.Sqrt(Math.Pow(sx - sy, 2) + 4 * Math.Pow(txy, 2)));
            double s2 = 0.5 * (sx + sy - Math.Sqrt(Math.Pow(sx - sy, 2) + 4 * Math.Pow(txy, 2)));
            return Math.Max(Math.Max(Math.Abs(s1), Math.Abs(s2)), Math.Abs(s1 - s2));
        }

        /// <summary>
        /// Plane-stress von Mises equivalent. For sx = sy = 100 and txy = 0 it gives √(10000 −
        /// 10000 + 10000) = 100.
        /// </summary>
        private double VonMisesEquivalent(double sx, double sy, double txy)
        {
            return Math.Sqrt(sx * sx - sx * sy + sy * sy + 3 * txy * txy);
        }

        /// <summary>
        /// 计算球壳在接管作用下的内外表面应力
        /// </summary>
        /// <param name="colN">薄膜应力查表列</param>
        /// <param name="colM">弯曲应力查表列</param>
        private void StressesOnSph(string colN, string colM)
        {
            // Non-solid attachments get their coefficients from four SP/SM table pairs at the
            // corners of the (Lou, Tao) cell around the inputs. The code interpolates in Tao at
            // each Lou and then interpolates in Lou.
            if (!isSolidAttch)
            {
                // The loop checks every interval without breaking, so a Tao on an inner grid point
                // takes the later interval. Tao = 10 gives 5 and 15, while Tao = 15 gives 15 and
                // 50. Below 5 or above 50 the end interval is kept and an extrapolation flag is
                // set.
                double[] taoArray = new double[] { 5, 15, 50 };
                for (int i = 0; i < (taoArray.Length - 1); i++)
                {
                    if (Tao >= taoArray[i] && Tao <= taoArray[i + 1])
                    {
                        tao1 = taoArray[i];
                        tao2 = taoArray[i + 1];
                    }
                    else if (Tao < taoArray[0])
                    {
                        tao1 = taoArray[0];
                        tao2 = taoArray[1];
                        tao_small_expolation = true;
                    }
                    else if (Tao > taoArray[taoArray.Length - 1])
                    {
                        tao1 = taoArray[taoArray.Length - 2];
                        tao2 = taoArray[taoArray.Length - 1];
                        tao_large_expolation = true;
                    }
                }
                // The same search for Lou: Lou = 3 gives 2 and 4, Lou = 2 also gives 2 and 4, and
                // Lou = 0.1 gives 0.25 and 1 with the small-Lou flag set.
                double[] louArray = new double[] { 0.25, 1, 2, 4, 10 };
                for (int i = 0; i < louArray.Length - 1; i++)
                {
                    if (Lou >= louArray[i] && Lou <= louArray[i + 1])
                    {
                        lou1 = louArray[i];
                        lou2 = louArray[i + 1];
                    }
                    else if (Lou < louArray[0])
                    {
                        lou1 = louArray[0];
                        lou2 = louArray[1];
                        lou_small_exploation = true;
                    }
                    else if (Lou > louArray[louArray.Length - 1])
                    {
                        lou1 = louArray[louArray.Length - 2];
                        lou2 = louArray[louArray.Length - 1];
                        lou_large_expoplation = true;
                    }
                }
                #region lou1
                //角南, 坡北
                TableNames(lou1, tao1);
                // Corner (lou1, tao1). The SP table gives the radial-load coefficients and the SM
                // table the moment coefficients. YU evaluates each at the current U, once for the
                // membrane column (colN) and once for the bending column (colM).
                dt = dsWRC.Tables[tableSP];
                double NpN = YU(dt, colN),		//角南
                               NpM = YU(dt, colM);		//角南
                dt = dsWRC.Tables[tableSM];
                double NmN = YU(dt, colN),     //坡北
                               NmM = YU(dt, colM);		//坡北


                //角东, 坡西
                TableNames(lou1, tao2);
                // Corner (lou1, tao2), read the same way.
                dt = dsWRC.Tables[tableSP];
                double SpN = YU(dt, colN),		//角东
                               SpM = YU(dt, colM);		//角东
                dt = dsWRC.Tables[tableSM];
                double SmN = YU(dt, colN),		//坡西
                               SmM = YU(dt, colM);		//坡西

                //继续根据Tao差值计算小A点/大B点在角0度平面的应力修正系数
                double tmpNpN = NpN - (NpN - SpN) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNpM = NpM - (NpM - SpM) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNmN = NmN - (NmN - SmN) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNmM = NmM - (NmM - SmM) / (tao1 - tao2) * (tao1 - Tao);
                // The extrapolation branches evaluate the same straight line through the two
                // corner values, anchored at tao1 below the grid and at tao2 above it. With the
                // example values, Tao = 3 gives 2 + 0.2·(3 − 5) = 1.6.
                if (tao_small_expolation)
                {
                    tmpNpN = NpN + (NpN - SpN) / (tao1 - tao2) * (Tao - tao1);
                    tmpNpM = NpM + (NpM - SpM) / (tao1 - tao2) * (Tao - tao1);
                    tmpNmN = NmN + (NmN - SmN) / (tao1 - tao2) * (Tao - tao1);
                    tmpNmM = NmM + (NmM - SmM) / (tao1 - tao2) * (Tao - tao1);
                }
                else if (tao_large_expolation)
                {
                    tmpNpN = SpN - (NpN - SpN) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNpM = SpM - (NpM - SpM) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNmN = SmN - (NmN - SmN) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNmM = SmM - (NmM - SmM) / (tao1 - tao2) * (tao2 - Tao);
                }
                #endregion

                #region lou2
                //角南, 坡北
                TableNames(lou2, tao1);
                // Corners (lou2, tao1) and (lou2, tao2), read exactly as at lou1.
                dt = dsWRC.Tables[tableSP];
                double NpN1 = YU(dt, colN),		//角南
                               NpM1 = YU(dt, colM);		//角南
                dt = dsWRC.Tables[tableSM];
                double NmN1 = YU(dt, colN),		//坡北
                               NmM1 = YU(dt, colM);		//坡北

                //角东, 坡西
                TableNames(lou2, tao2);
                dt = dsWRC.Tables[tableSP];
                double SpN1 = YU(dt, colN),		//角东
                               SpM1 = YU(dt, colM);		//角东
                dt = dsWRC.Tables[tableSM];
                double SmN1 = YU(dt, colN),		//坡西
                               SmM1 = YU(dt, colM);		//坡西

                //继续根据Tao差值计算小B点/大A点在角90度平面的应力修正系数
                double tmpNpN1 = NpN1 - (NpN1 - SpN1) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNpM1 = NpM1 - (NpM1 - SpM1) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNmN1 = NmN1 - (NmN1 - SmN1) / (tao1 - tao2) * (tao1 - Tao);
                double tmpNmM1 = NmM1 - (NmM1 - SmM1) / (tao1 - tao2) * (tao1 - Tao);
                if (tao_small_expolation)
                {
                    tmpNpN1 = NpN1 + (NpN1 - SpN1) / (tao1 - tao2) * (Tao - tao1);
                    tmpNpM1 = NpM1 + (NpM1 - SpM1) / (tao1 - tao2) * (Tao - tao1);
                    tmpNmN1 = NmN1 + (NmN1 - SmN1) / (tao1 - tao2) * (Tao - tao1);
                    tmpNmM1 = NmM1 + (NmM1 - SmM1) / (tao1 - tao2) * (Tao - tao1);
                }
                else if (tao_large_expolation)
                {
                    tmpNpN1 = SpN1 - (NpN1 - SpN1) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNpM1 = SpM1 - (NpM1 - SpM1) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNmN1 = SmN1 - (NmN1 - SmN1) / (tao1 - tao2) * (tao2 - Tao);
                    tmpNmM1 = SmM1 - (NmM1 - SmM1) / (tao1 - tao2) * (tao2 - Tao);
                }
                #endregion
                //根据Lou差值计算任意一侧的应力修正系数
                Y_N_P = tmpNpN - (tmpNpN - tmpNpN1) / (lou1 - lou2) * (lou1 - Lou);
                Y_M_P = tmpNpM - (tmpNpM - tmpNpM1) / (lou1 - lou2) * (lou1 - Lou);
                Y_N_M = tmpNmN - (tmpNmN - tmpNmN1) / (lou1 - lou2) * (lou1 - Lou);
                Y_M_M = tmpNmM - (tmpNmM - tmpNmM1) / (lou1 - lou2) * (lou1 - Lou);
                // As with Tao, the flagged branches extend the same line below 0.25 or above 10.
                if (lou_small_exploation)
                {
                    Y_N_P = tmpNpN + (tmpNpN - tmpNpN1) / (lou1 - lou2) * (Lou - lou1);
                    Y_M_P = tmpNpM + (tmpNpM - tmpNpM1) / (lou1 - lou2) * (Lou - lou1);
                    Y_N_M = tmpNmN + (tmpNmN - tmpNmN1) / (lou1 - lou2) * (Lou - lou1);
                    Y_M_M = tmpNmM + (tmpNmM - tmpNmM1) / (lou1 - lou2) * (Lou - lou1);
                }
                else if (lou_large_expoplation)
                {
                    Y_N_P = tmpNpN1 - (tmpNpN - tmpNpN1) / (lou1 - lou2) * (lou2 - Lou);
                    Y_M_P = tmpNpM1 - (tmpNpM - tmpNpM1) / (lou1 - lou2) * (lou2 - Lou);
                    Y_N_M = tmpNmN1 - (tmpNmN - tmpNmN1) / (lou1 - lou2) * (lou2 - Lou);
                    Y_M_M = tmpNmM1 - (tmpNmM - tmpNmM1) / (lou1 - lou2) * (lou2 - Lou);
                }
            }
            else if (isSolidAttch)
            {
                // Solid attachments read one table per load (SR2 for the radial load, SR3 for the
                // moments) with no Tao or Lou interpolation, so their coefficients depend only on
                // U.
                dt = dsWRC.Tables["SR2"];
                Y_N_P = YU(dt, colN);
                Y_M_P = YU(dt, colM);
                dt = dsWRC.Tables["SR3"];
                Y_N_M = YU(dt, colN);
                Y_M_M = YU(dt, colM);
            }
            //由径向力 P 引起的内外表面总薄膜和总弯曲应力
            S_N_P = Kn * Y_N_P * (Pr / Math.Pow(Ts, 2));
            S_M_P = Kb * Y_M_P * (6 * Pr / Math.Pow(Ts, 2));
            //由径向力 M1 引起的内外表面总薄膜和总弯曲应力
            S_N_M1 = Kn * Y_N_M * (M1 / (Math.Pow(Ts, 2) * Math.Sqrt(Rms * Ts)));
            S_M_M1 = Kb * Y_M_M * (6 * M1 / (Math.Pow(Ts, 2) * Math.Sqrt(Rms * Ts)));
            //由径向力 M2 引起的内外表面总薄膜和总弯曲应力
            S_N_M2 = Kn * Y_N_M * (M2 / (Math.Pow(Ts, 2) * Math.Sqrt(Rms * Ts)));
            S_M_M2 = Kb * Y_M_M * (6 * M2 / (Math.Pow(Ts, 2) * Math.Sqrt(Rms * Ts)));
        }

        /// <summary>
        /// 根据Lou（Ts/t）和Tao（rm/t）确定查表表名SP和SM
        /// </summary>
        /// <param name="lou">Ts/t</param>
        /// <param name="tao">rm/t</param>
        private void TableNames(double lou, double tao)
        {            
            // Tables are keyed by exact grid pairs compared with ==. This works because lou and
            // tao come straight from the grid arrays in StressesOnSph. For tao = 5, tables exist
            // for lou 0.25 to 4 only.
            if (tao == 5)
            {
                if (lou == 0.25)
                {
                    tableSP = "SP1"; tableSM = "SM1";
                }
                else if (lou == 1)
                {
                    tableSP = "SP2"; tableSM = "SM2";
                }
                else if (lou == 2)
                {
                    tableSP = "SP3"; tableSM = "SM3";
                }
                else if (lou == 4)
                {
                    tableSP = "SP4"; tableSM = "SM4";
                }
                else if (lou > 4)
                {
                    // At tao = 5, the Lou grid point 10 reuses SP4/SM4, the largest Lou available
                    // there.
                    tableSP = "SP4"; tableSM = "SM4";
                }

            }
            else if (tao == 15)
            {
                if (lou == 1)
                {
                    tableSP = "SP5"; tableSM = "SM5";
                }
                else if (lou == 2)
                {
                    tableSP = "SP6"; tableSM = "SM6";
                }
                else if (lou == 4)
                {
                    tableSP = "SP7"; tableSM = "SM7";
                }
                else if (lou == 10)
                {
                    tableSP = "SP8"; tableSM = "SM8";
                }
                else if (lou < 1)
                {
                    // tao = 15 has no lou = 0.25 table, so 0.25 reuses SP5/SM5.
                    tableSP = "SP5"; tableSM = "SM5";
                }
                else if (lou > 10)
                {
                    tableSP = "SP8"; tableSM = "SM8";
                }
            }
            else if (tao == 50)
            {
                if (lou == 4)
                {
                    tableSP = "SP9"; tableSM = "SM9";
                }
                else if (lou == 10)
                {
                    tableSP = "SP10"; tableSM = "SM10";
                }
                else if (lou < 4)
                {
                    // tao = 50 has tables for lou 4 and 10 only, so the grid points 0.25, 1 and 2
                    // all reuse SP9/SM9.
                    tableSP = "SP9"; tableSM = "SM9";
                }
                else if (lou > 10)
                {
                    tableSP = "SP10"; tableSM = "SM10";
                }
            }
        }

        /// <summary>
        /// 计算 Y
        /// </summary>
        private double YU(DataTable dt, string columnName)
        {            
            // Rows 0 to 9 of the column hold the coefficients a to j in that order, so the table
            // needs at least ten rows. The result is the rational fit in U: with a = 0, c = 2, b =
            // 1 and the rest zero, U = 1 gives 2/(1 + 1) = 1.
            a = dt.Rows[0].Field<double>(columnName);
            b = dt.Rows[1].Field<double>(columnName);
            c = dt.Rows[2].Field<double>(columnName);
            d = dt.Rows[3].Field<double>(columnName);
            e = dt.Rows[4].Field<double>(columnName);
            f = dt.Rows[5].Field<double>(columnName);
            g = dt.Rows[6].Field<double>(columnName);
            h = dt.Rows[7].Field<double>(columnName);
            i = dt.Rows[8].Field<double>(columnName);
            j = dt.Rows[9].Field<double>(columnName);
            return (a + c * U + e * Math.Pow(U, 2) + g * Math.Pow(U, 3) + i * Math.Pow(U, 4)) /
                   (1 + b * U + d * Math.Pow(U, 2) + f * Math.Pow(U, 3) + h * Math.Pow(U, 4) + j * Math.Pow(U, 5));
        }
        #endregion

        #region WRC 537 圆柱壳
        public double Vc { get; set; }
        public double VL { get; set; }
        public double Mc { get; set; }
        public double ML { get; set; }
        public double Rmc { get; set; }
        public double l { get; set; }
        public double c1 { get; set; }
        public double c2 { get; set; }
        public double Tc { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public double phi { get; set; }
        public double alph { get; set; }
        public double beta { get; set; }
        public double beta_P_Nphi { get; set; }
        public double beta_P_Nx { get; set; }
        public double beta_P_Mphi { get; set; }
        public double beta_P_Mx { get; set; }
        public double beta_Kc_Mphi { get; set; }
        public double beta_Kc_Mx { get; set; }
        public double beta_KL_Mphi { get; set; }
        public double beta_KL_Mx { get; set; }
        public double beta1 { get; set; }
        public double beta2 { get; set; }
        public double galma { get; set; }
        public double Cc { get; set; }
        public double CL { get; set; }
        public double Kc { get; set; }
        public double KL { get; set; }
        public double Mphi { get; set; }
        public double Nphi { get; set; }
        public double Sphi { get; set; }
        public double Sxphi { get; set; }
        public double Sphix { get; set; }
        public double K1 { get; set; }
        public double K2 { get; set; }
        /// <summary>
        /// 内外表面
        /// </summary>
        public void WRC537CylindricalShell()
        {
            Kn = 1;
            Kb = 1;
            //計算出由接管偏心引起的應力修正係數
            Sc = I * P * Ri / T;
            SL = I * P * Ri / T / 2;

            #region 圆接管
            //按照WRC537计算开孔接管的弯曲应力
            //使用D/T=100的数据
            double maximumValue, minimumValue, maximumValue1, maximumValue2;
            if (isRoundAttch)
            {
                // Example: ro = 100 and Rmc = 1000 give beta = 0.0875. galma must also lie inside
                // every curve table's range, or GetCoefficients throws.
                beta = 0.875 * ro / Rmc;
                CircumferentialStressOnShell_Round();               
                // Points A and B use the underscored radial-load values and the ML moment terms,
                // while C and D use the plain values and the Mc terms. Outer surfaces add the
                // radial-load bending term and inner surfaces subtract it. The literal zeros add
                // nothing.
                Sx_Au = (0 + S_N_P_ + 0 + S_M_P_ + 0 + 0) - S_N_M2 - S_M_M2 + Sc;
                Sx_AL = (0 + S_N_P_ + 0 - S_M_P_ + 0 + 0) - S_N_M2 + S_M_M2 + Sc;
                Sx_Bu = (0 + S_N_P_ + 0 + S_M_P_ + 0 + 0) + S_N_M2 + S_M_M2 + Sc;
                Sx_BL = (0 + S_N_P_ + 0 - S_M_P_ + 0 + 0) + S_N_M2 - S_M_M2 + Sc;
                Sx_Cu = (S_N_P - 0 + S_M_P + 0 - S_N_M1 - S_M_M1 + 0 + 0) + Sc;
                Sx_CL = (S_N_P - 0 - S_M_P + 0 - S_N_M1 + S_M_M1 + 0 + 0) + Sc;
                Sx_Du = (S_N_P - 0 + S_M_P + 0 + S_N_M1 + S_M_M1 + 0 + 0) + Sc;
                Sx_DL = (S_N_P - 0 - S_M_P + 0 + S_N_M1 - S_M_M1 + 0 + 0) + Sc;
                Sxm_Au = (0 + S_N_P_ + 0 - S_N_M2) + Sc;
                Sxm_AL = (0 + S_N_P_ + 0 - S_N_M2) + Sc;
                Sxm_Bu = (0 + S_N_P_ + 0 + S_N_M2) + Sc;
                Sxm_BL = (0 + S_N_P_ + 0 + S_N_M2) + Sc;
                Sxm_Cu = (S_N_P - 0 - S_N_M1 + 0) + Sc;
                Sxm_CL = (S_N_P - 0 - S_N_M1 + 0) + Sc;
                Sxm_Du = (S_N_P - 0 + S_N_M1 + 0) + Sc;
                Sxm_DL = (S_N_P - 0 + S_N_M1 + 0) + Sc;

                #region 内部管道压力引起的接管轴向的总应力
                // This pass rewrites the same working stresses with the longitudinal curves, so
                // the Sx block above must stay before it.
                LongitudinalStressOnShell_Round();
                // For the y totals the pairing flips: A and B use the plain radial-load values,
                // and C and D use the underscored ones.
                Sy_Au = (S_N_P + 0 + S_M_P + 0 + 0 + 0) - S_N_M2 - S_M_M2 + SL;
                Sy_AL = (S_N_P + 0 - S_M_P + 0 + 0 + 0) - S_N_M2 + S_M_M2 + SL;
                Sy_Bu = (S_N_P + 0 + S_M_P + 0 + 0 + 0) + S_N_M2 + S_M_M2 + SL;
                Sy_BL = (S_N_P + 0 - S_M_P + 0 + 0 + 0) + S_N_M2 - S_M_M2 + SL;
                Sy_Cu = (0 + S_N_P_ + 0 + S_M_P_ - S_N_M1 - S_M_M1 + 0 + 0) + SL;
                Sy_CL = (0 + S_N_P_ + 0 - S_M_P_ - S_N_M1 + S_M_M1 + 0 + 0) + SL;
                Sy_Du = (0 + S_N_P_ + 0 + S_M_P_ + S_N_M1 + S_M_M1 + 0 + 0) + SL;
                Sy_DL = (0 + S_N_P_ + 0 - S_M_P_ + S_N_M1 - S_M_M1 + 0 + 0) + SL;
                Sym_Au = (S_N_P + 0 + 0 - S_N_M2) + SL;
                Sym_AL = (S_N_P + 0 + 0 - S_N_M2) + SL;
                Sym_Bu = (S_N_P + 0 + 0 + S_N_M2) + SL;
                Sym_BL = (S_N_P + 0 + 0 + S_N_M2) + SL;
                Sym_Cu = (0 + S_N_P_ - S_N_M1 + 0) + SL;
                Sym_CL = (0 + S_N_P_ - S_N_M1 + 0) + SL;
                Sym_Du = (0 + S_N_P_ + S_N_M1 + 0) + SL;
                Sym_DL = (0 + S_N_P_ + S_N_M1 + 0) + SL;
                #endregion
                // Torsion and direct shear use the cylinder thickness Tc. Vc feeds S22 for A and
                // B, and VL feeds S11 for C and D.
                ST = MT / 2 / Math.PI / Math.Pow(ro, 2) / Tc;
                S22 = Vc / Math.PI / ro / Tc;
                S11 = VL / Math.PI / ro / Tc;
            }
            #endregion
            #region 矩形接管
            //按照WRC537计算开孔接管的弯曲应力
            //使用c1/Rmc=0.25或c1/Rmc=0.025的数据
            else if (isSquareAttch)
            {
                // Stores the ratios c1/Rmc and c2/Rmc. For c1 = 50, c2 = 25, Rmc = 500 these are
                // 0.1 and 0.05.
                beta1 = c1 / Rmc;
                beta2 = c2 / Rmc;
                beta = beta1;
            }
            #endregion
            #region 矩形接管杯壳
            //按照WRC537计算开孔接管的弯曲应力            
            else if (isRectangular)
            {
                #region Table 7
                // dt must point at Table7 before these calls, because Table7and8 reads dt and its
                // name. Each call also recomputes beta1 and beta2 and sets one equivalent beta:
                // Cc4Nphi sets beta_P_Nphi, Kc4Mphi sets beta_P_Mphi, Kc4Mx sets beta_P_Mx and
                // Cc4Nx sets beta_P_Nx. The circumferential pass below reads beta_P_Nphi and
                // beta_P_Mphi.
                dt = dsWRC.Tables["Table7"];
                Kc4Theta = Table7and8("Kc4Theta");
                Kc4Mphi = Table7and8("Kc4Mphi");
                Kc4Mx = Table7and8("Kc4Mx");
                Cc4Nphi = Table7and8("Cc4Nphi");
                Cc4Nx = Table7and8("Cc4Nx");
                #endregion
                // The circumferential equivalent beta is the cube root of beta1²·beta2. For beta1
                // = 0.2 and beta2 = 0.1 that is 0.004^(1/3) ≈ 0.159.
                beta = Math.Pow(beta1 * beta1 * beta2, 1.0/3.0);
                // Reassigns dt to the curve tables, so Table 7 had to be read first.
                CircumferentialStressOnShell_Rectangular();
                Sx_Au = (0 + S_N_P_ + 0 + S_M_P_ + 0 + 0) - S_N_M2 - S_M_M2 + Sc;
                Sx_AL = (0 + S_N_P_ + 0 - S_M_P_ + 0 + 0) - S_N_M2 + S_M_M2 + Sc;
                Sx_Bu = (0 + S_N_P_ + 0 + S_M_P_ + 0 + 0) + S_N_M2 + S_M_M2 + Sc;
                Sx_BL = (0 + S_N_P_ + 0 - S_M_P_ + 0 + 0) + S_N_M2 - S_M_M2 + Sc;
                Sx_Cu = (S_N_P - 0 + S_M_P + 0 - S_N_M1 - S_M_M1 + 0 + 0) + Sc;
                Sx_CL = (S_N_P - 0 - S_M_P + 0 - S_N_M1 + S_M_M1 + 0 + 0) + Sc;
                Sx_Du = (S_N_P - 0 + S_M_P + 0 + S_N_M1 + S_M_M1 + 0 + 0) + Sc;
                Sx_DL = (S_N_P - 0 - S_M_P + 0 + S_N_M1 - S_M_M1 + 0 + 0) + Sc;
                Sxm_Au = (0 + S_N_P_ + 0 - S_N_M2) + Sc;
                Sxm_AL = (0 + S_N_P_ + 0 - S_N_M2) + Sc;
                Sxm_Bu = (0 + S_N_P_ + 0 + S_N_M2) + Sc;
                Sxm_BL = (0 + S_N_P_ + 0 + S_N_M2) + Sc;
                Sxm_Cu = (S_N_P - 0 - S_N_M1 + 0) + Sc;
                Sxm_CL = (S_N_P - 0 - S_N_M1 + 0) + Sc;
                Sxm_Du = (S_N_P - 0 + S_N_M1 + 0) + Sc;
                Sxm_DL = (S_N_P - 0 + S_N_M1 + 0) + Sc;

                // Largest magnitude among the eight circumferential membrane sums. Each variable
                // here holds the larger magnitude of one point's outer and inner values.
                maximumValue = Math.Max(Math.Abs(Sxm_Au), Math.Abs(Sxm_AL));
                minimumValue = Math.Max(Math.Abs(Sxm_Bu), Math.Abs(Sxm_BL));
                maximumValue1 = Math.Max(Math.Abs(Sxm_Cu), Math.Abs(Sxm_CL));
                maximumValue2 = Math.Max(Math.Abs(Sxm_Du), Math.Abs(Sxm_DL));
                Sxm_max = Math.Max(Math.Max(Math.Max(Math.Abs(maximumValue), Math.Abs(minimumValue)), Math.Abs(maximumValue1)), Math.Abs(maximumValue2));

                #region Table 8
                // The Table 8 calls set the KL and CL coefficients and recompute beta_P_Nx and
                // beta_P_Mx. The longitudinal pass uses these for its radial-load lookups.
                dt = dsWRC.Tables["Table8"];
                KL4Theta = Table7and8("KL4Theta");
                KL4Mphi = Table7and8("KL4Mphi");
                KL4Mx = Table7and8("KL4Mx");
                CL4Nphi = Table7and8("CL4Nphi");
                CL4Nx = Table7and8("CL4Nx");
                #endregion
                // The longitudinal equivalent beta is the cube root of beta1·beta2². For 0.2 and
                // 0.1 that is 0.002^(1/3) ≈ 0.126.
                beta = Math.Pow(beta1 * beta2 * beta2, 1.0 / 3.0);
                LongitudinalStressOnShell_Rectangular();
                // Built from the Sy_ working fields written by the rectangular longitudinal pass,
                // with the same point and surface pattern as the round branch.
                Sy_Au = (Sy_N_P + 0 + Sy_M_P + 0 + 0 + 0) - Sy_N_M2 - Sy_M_M2 + SL;
                Sy_AL = (Sy_N_P + 0 - Sy_M_P + 0 + 0 + 0) - Sy_N_M2 + Sy_M_M2 + SL;
                Sy_Bu = (Sy_N_P + 0 + Sy_M_P + 0 + 0 + 0) + Sy_N_M2 + Sy_M_M2 + SL;
                Sy_BL = (Sy_N_P + 0 - Sy_M_P + 0 + 0 + 0) + Sy_N_M2 - Sy_M_M2 + SL;
                Sy_Cu = (0 + Sy_N_P_ + 0 + Sy_M_P_ - Sy_N_M1 - Sy_M_M1 + 0 + 0) + SL;
                Sy_CL = (0 + Sy_N_P_ + 0 - Sy_M_P_ - Sy_N_M1 + Sy_M_M1 + 0 + 0) + SL;
                Sy_Du = (0 + Sy_N_P_ + 0 + Sy_M_P_ + Sy_N_M1 + Sy_M_M1 + 0 + 0) + SL;
                Sy_DL = (0 + Sy_N_P_ + 0 - Sy_M_P_ + Sy_N_M1 - Sy_M_M1 + 0 + 0) + SL;
                Sym_Au = (Sy_N_P + 0 + 0 - Sy_N_M2) + SL;
                Sym_AL = (Sy_N_P + 0 + 0 - Sy_N_M2) + SL;
                Sym_Bu = (Sy_N_P + 0 + 0 + Sy_N_M2) + SL;
                Sym_BL = (Sy_N_P + 0 + 0 + Sy_N_M2) + SL;
                Sym_Cu = (0 + Sy_N_P_ - Sy_N_M1 + 0) + SL;
                Sym_CL = (0 + Sy_N_P_ - Sy_N_M1 + 0) + SL;
                Sym_Du = (0 + Sy_N_P_ + Sy_N_M1 + 0) + SL;
                Sym_DL = (0 + Sy_N_P_ + Sy_N_M1 + 0) + SL;

                maximumValue = Math.Max(Math.Abs(Sym_Au), Math.Abs(Sym_AL));
                minimumValue = Math.Max(Math.Abs(Sym_Bu), Math.Abs(Sym_BL));
                maximumValue1 = Math.Max(Math.Abs(Sym_Cu), Math.Abs(Sym_CL));
                maximumValue2 = Math.Max(Math.Abs(Sym_Du), Math.Abs(Sym_DL));
                Sym_max = Math.Max(Math.Max(Math.Max(Math.Abs(maximumValue), Math.Abs(minimumValue)), Math.Abs(maximumValue1)), Math.Abs(maximumValue2));

                // Largest membrane magnitude over both directions.
                Sm_max = Math.Max(Sxm_max, Sym_max);

                // There is no torsion term here. Direct shear spreads each force over 4·c·Tc, so
                // Vc = 4000, c1 = 100, Tc = 10 give S22 = 1.
                ST = 0;
                S22 = Vc / 4 / c1 / Tc;
                S11 = VL / 4 / c2 / Tc;
            }
            #endregion
            //在各点上由接管作用下引起的总应力
            St_Au = S22 + ST;
            St_AL = S22 + ST;
            St_Bu = -S22 + ST;
            St_BL = -S22 + ST;
            St_Cu = -S11 + ST;
            St_CL = -S11 + ST;
            St_Du = S11 + ST;
            St_DL = S11 + ST;
            //由压力以及接管作用下引起的结构内各点的应力强度
            S_Au = StressIntensity(Sx_Au, Sy_Au, St_Au);
            S_AL = StressIntensity(Sx_AL, Sy_AL, St_AL);
            S_Bu = StressIntensity(Sx_Bu, Sy_Bu, St_Bu);
            S_BL = StressIntensity(Sx_BL, Sy_BL, St_BL);
            S_Cu = StressIntensity(Sx_Cu, Sy_Cu, St_Cu);
            S_CL = StressIntensity(Sx_CL, Sy_CL, St_CL);
            S_Du = StressIntensity(Sx_Du, Sy_Du, St_Du);
            S_DL = StressIntensity(Sx_DL, Sy_DL, St_DL);

            // Takes the larger of each point's outer and inner intensity, then the largest over
            // the four points.
            maximumValue = Math.Max(S_Au, S_AL);
            minimumValue = Math.Max(S_Bu, S_BL);
            maximumValue1 = Math.Max(S_Cu, S_CL);
            maximumValue2 = Math.Max(S_Du, S_DL);
            Pl_Pb_Q = Math.Max(Math.Max(Math.Max(maximumValue, minimumValue), maximumValue1), maximumValue2);
        }

        /// <summary>
        /// 计算内容物内部压力以及外部载荷作用下引起的接管处圆筒在x方向薄膜应力和弯曲应力。
        /// </summary>
        private void CircumferentialStressOnShell_Round()
        {
            
            // Each lookup assigns dt to a curve table and then evaluates it at beta. Radial-load
            // membrane terms are Kn·Y·Pr/(Rmc·Tc) and bending terms are 6·Kb·Y·Pr/Tc². For Y =
            // 0.5, Pr = 1000, Rmc = 100, Tc = 10 these give 0.5 and 30.
            dt = dsWRC.Tables["F3C_orig"];
            Y_N = Ybeta(beta);
            S_N_P = Kn * Y_N * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F4C_extr"];
            Y_N = Ybeta(beta);
            S_N_P_ = Kn * Y_N * Pr / Rmc / Tc;
            dt = dsWRC.Tables["F1C_extr"];
            Y_M = Ybeta(beta);
            S_M_P = Kb * Y_M * 6 * Pr / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F2C1_extr"];
            Y_M = Ybeta(beta);
            S_M_P_ = Kb * Y_M * 6 * Pr / Math.Pow(Tc, 2);

            #region 径向弯矩
            dt = dsWRC.Tables["F3A_extr"];
            Y_N = Ybeta(beta);
            // Moment terms divide by Rmc²·beta·Tc for membrane and by Rmc·beta·Tc² for bending. Y
            // = 1, Mc = 1e6, Rmc = 100, beta = 0.1, Tc = 10 give a membrane stress of 1e6/1000/10
            // = 100.
            S_N_M1 = Kn * Y_N * Mc / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F1A_orig"];
            Y_M = Ybeta(beta);
            S_M_M1 = Kb * Y_M * 6 * Mc / (Rmc * beta) / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F3B_orig"];
            Y_N = Ybeta(beta);
            S_N_M2 = Kn * Y_N * ML / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F1B1_extr"];
            Y_M = Ybeta(beta);
            S_M_M2 = Kb * Y_M * 6 * ML / (Rmc * beta) / Math.Pow(Tc, 2);
            #endregion		
        }
        /// <summary>
        /// 计算内容物内部压力以及外部载荷作用下引起的接管处圆筒在y方向薄膜应力和弯曲应力
        /// </summary>
        private void LongitudinalStressOnShell_Round()
        {
            
            // Uses the same formulas as the circumferential pass, but the radial-load bending
            // terms and all moment terms come from the longitudinal curve tables.
            dt = dsWRC.Tables["F3C_orig"];
            Y_N = Ybeta(beta);
            S_N_P = Kn * Y_N * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F4C_extr"];
            Y_N = Ybeta(beta);
            S_N_P_ = Kn * Y_N * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F1C1_extr"];
            Y_M = Ybeta(beta);
            S_M_P = Kb * Y_M * 6 * Pr / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F2C_extr"];
            Y_M = Ybeta(beta);
            S_M_P_ = Kb * Y_M * 6 * Pr / Math.Pow(Tc, 2);

            #region 径向弯矩
            dt = dsWRC.Tables["F4A_orig"];
            Y_N = Ybeta(beta);
            S_N_M1 = Kn * Y_N * Mc / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F2A_extr"];
            Y_M = Ybeta(beta);
            S_M_M1 = Kb * Y_M * 6 * Mc / (Rmc * beta) / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F4B_extr"];
            Y_N = Ybeta(beta);
            S_N_M2 = Kn * Y_N * ML / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F2B_extr"];
            Y_M = Ybeta(beta);
            S_M_M2 = Kb * Y_M * 6 * ML / (Rmc * beta) / Math.Pow(Tc, 2);
            #endregion			
        }
        #region 矩形接管
        private void CircumferentialStressOnShell_Rectangular()
        {
            #region 内部设计压力
            // Radial-load lookups use the equivalent betas from Table 7, beta_P_Nphi for membrane
            // and beta_P_Mphi for bending. The stress formulas match the round case.
            dt = dsWRC.Tables["F3C_orig"];
            Y_N_1 = Ybeta(beta_P_Nphi);
            S_N_P = Kn * Y_N_1 * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F4C_extr"];
            Y_N_2 = Ybeta(beta_P_Nphi);
            S_N_P_ = Kn * Y_N_2 * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F1C_extr"];
            Y_M_3 = Ybeta(beta_P_Mphi);
            S_M_P = Kb * Y_M_3 * 6 * Pr / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F2C1_extr"];
            Y_M_4 = Ybeta(beta_P_Mphi);
            S_M_P_ = Kb * Y_M_4 * 6 * Pr / Math.Pow(Tc, 2);
            #endregion

            #region 径向弯矩
            // Moment membrane terms are evaluated at beta and scaled by Cc4Nphi (for Mc) or Cc4Nx
            // (for ML).
            dt = dsWRC.Tables["F3A_extr"];
            Y_N_5 = Ybeta(beta);
            S_N_M1 = Cc4Nphi * Kn * Y_N_5 * Mc / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F1A_orig"];
            // Moment bending terms use beta times a Table 7 factor, both as the curve argument and
            // in the denominator. beta = 0.16 with Kc4Mphi = 1.2 gives 0.192.
            beta_Kc_Mphi = beta * Kc4Mphi;
            Y_M_6 = Ybeta(beta_Kc_Mphi);
            S_M_M1 = Kb * Y_M_6 * 6 * Mc / (Rmc * beta_Kc_Mphi) / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F3B_orig"];
            Y_N_7 = Ybeta(beta);
            S_N_M2 = Cc4Nx * Kn * Y_N_7 * ML / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F1B1_extr"];
            beta_Kc_Mx = beta * Kc4Mx;
            Y_M_8 = Ybeta(beta_Kc_Mx);
            S_M_M2 = Kb * Y_M_8 * 6 * ML / (Rmc * beta_Kc_Mx) / Math.Pow(Tc, 2);
            #endregion				   
        }

        private void LongitudinalStressOnShell_Rectangular()
        {
            #region 内部设计压力
            // Radial-load lookups use beta_P_Nx and beta_P_Mx, set by the Table 8 calls, and write
            // only the Sy_ fields.
            dt = dsWRC.Tables["F3C_orig"];
            Y_N_9 = Ybeta(beta_P_Nx);
            Sy_N_P = Kn * Y_N_9 * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F4C_extr"];
            Y_N_10 = Ybeta(beta_P_Nx);
            Sy_N_P_ = Kn * Y_N_10 * Pr / Rmc / Tc;			
            dt = dsWRC.Tables["F1C1_extr"];
            Y_M_11 = Ybeta(beta_P_Mx);
            Sy_M_P = Kb * Y_M_11 * 6 * Pr / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F2C_extr"];
            Y_M_12 = Ybeta(beta_P_Mx);
            Sy_M_P_ = Kb * Y_M_12 * 6 * Pr / Math.Pow(Tc, 2);
            #endregion

            #region 径向弯矩
            // Moment terms follow the circumferential pattern with Table 8 factors. CL4Nphi and
            // CL4Nx scale the membrane terms, and KL4Mphi and KL4Mx scale beta for bending.
            dt = dsWRC.Tables["F4A_orig"];
            Y_N_13 = Ybeta(beta);
            Sy_N_M1 = CL4Nphi * Kn * Y_N_13 * Mc / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F2A_extr"];
            beta_KL_Mphi = beta * KL4Mphi;
            Y_M_14 = Ybeta(beta_KL_Mphi);
            Sy_M_M1 = Kb * Y_M_14 * 6 * Mc / (Rmc * beta_KL_Mphi) / Math.Pow(Tc, 2);			
            dt = dsWRC.Tables["F4B_extr"];
            Y_N_15 = Ybeta(beta);
            Sy_N_M2 = CL4Nx * Kn * Y_N_15 * ML / (Math.Pow(Rmc, 2) * beta) / Tc;			
            dt = dsWRC.Tables["F2B1_extr"];
            beta_KL_Mx = beta * KL4Mx;
            Y_M_16 = Ybeta(beta_KL_Mx);
            Sy_M_M2 = Kb * Y_M_16 * 6 * ML / (Rmc * beta_KL_Mx) / Math.Pow(Tc, 2);
            #endregion		
        }

        /// <summary>
        /// Returns coefficient coeff from dt (Table7 or Table8). It interpolates on galma within
        /// each of two bracketing ratio groups, then on the ratio beta1/beta2. As side effects it
        /// writes beta1, beta2, K1, K2 and one equivalent beta.
        /// </summary>
        private double Table7and8(string coeff)
        {
            //根据尺寸比例计算系数K1和K2
            beta1 = c1 / Rmc;
            if (hasPad)
                beta2 = 4.0/3.0 * c2 / Rmc;
            else
                beta2 = c2 / Rmc;

            double beta1Tobeta2 = beta1 / beta2;
            string ratioColumn = dt.TableName == "Table7" ? "beta1Tobeta2" : "beta2Tobeta1";
            // Inputs outside the table's galma or ratio span raise ArgumentOutOfRangeException,
            // whose message shows the value and the valid span. An empty table instead makes Min
            // throw InvalidOperationException.
            double galmaMin = dt.AsEnumerable().Min(r => r.Field<double>("galma"));
            double galmaMax = dt.AsEnumerable().Max(r => r.Field<double>("galma"));
            double ratioMin = dt.AsEnumerable().Min(r => r.Field<double>(ratioColumn));
            double ratioMax = dt.AsEnumerable().Max(r => r.Field<double>(ratioColumn));

            if (galma < galmaMin || galma > galmaMax || beta1Tobeta2 < ratioMin || beta1Tobeta2 > ratioMax)
            {
                throw new ArgumentOutOfRangeException(
                    "WRC 537 input",
                    "WRC 537 rectangular-attachment calculation is outside the Table " +
                    (dt.TableName == "Table7" ? "7" : "8") + " range. " +
                    string.Format("γ = {0:F4} (valid {1:F4} to {2:F4}); ", galma, galmaMin, galmaMax) +
                    string.Format("β ratio = {0:F4} (valid {1:F4} to {2:F4}).", beta1Tobeta2, ratioMin, ratioMax));
            }

            // Equivalent beta for the radial-load lookups. A ratio r ≥ 1 gives (1 − (r − 1)(1 −
            // K1)/3)·√(beta1·beta2), and r < 1 gives (1 − 4/3·(1 − r)(1 − K2))·√(beta1·beta2). For
            // beta1 = 0.2 and beta2 = 0.1 (r = 2, K1 = 0.91) that is 0.97·0.1414 ≈ 0.137. Theta
            // coefficients match none of these branches and set no beta.
            if (coeff == "CL4Nphi" || coeff == "Cc4Nphi")
            {
                K1 = 0.91;
                K2 = 1.48;
                if (beta1Tobeta2 >= 1)
                    beta_P_Nphi = (1 - 1.0 / 3 * (beta1Tobeta2 - 1) * (1 - K1)) * Math.Sqrt(beta1 * beta2);
                else
                    beta_P_Nphi = (1 - 4.0 / 3 * (1 - beta1Tobeta2) * (1 - K2)) * Math.Sqrt(beta1 * beta2);
            }
            else if (coeff == "CL4Nx" || coeff == "Cc4Nx")
            {
                K1 = 1.68;
                K2 = 1.2;
                if (beta1Tobeta2 >= 1)
                    beta_P_Nx = (1 - 1.0 / 3 * (beta1Tobeta2 - 1) * (1 - K1)) * Math.Sqrt(beta1 * beta2);
                else
                    beta_P_Nx = (1 - 4.0 / 3 * (1 - beta1Tobeta2) * (1 - K2)) * Math.Sqrt(beta1 * beta2);
            }
            else if (coeff == "KL4Mphi" || coeff == "Kc4Mphi")
            {
                K1 = 1.76;
                K2 = 0.88;
                if (beta1Tobeta2 >= 1)
                    beta_P_Mphi = (1 - 1.0 / 3 * (beta1Tobeta2 - 1) * (1 - K1)) * Math.Sqrt(beta1 * beta2);
                else
                    beta_P_Mphi = (1 - 4.0 / 3 * (1 - beta1Tobeta2) * (1 - K2)) * Math.Sqrt(beta1 * beta2);
            }
            else if (coeff == "KL4Mx" || coeff == "Kc4Mx")
            {
                K1 = 1.2;
                K2 = 1.25;
                if (beta1Tobeta2 >= 1)
                    beta_P_Mx = (1 - 1.0 / 3 * (beta1Tobeta2 - 1) * (1 - K1)) * Math.Sqrt(beta1 * beta2);
                else
                    beta_P_Mx = (1 - 4.0 / 3 * (1 - beta1Tobeta2) * (1 - K2)) * Math.Sqrt(beta1 * beta2);
            }

            // The ratio is bracketed on the grid 0.25, 0.5, 2, 4. At or beyond either end, both
            // brackets equal that end. Inside the grid, the interval with an inclusive lower end
            // is chosen, so r = 1 gives 0.5 and 2, and r = 2 gives 2 and 4.
            double[] beta1ToBeta2 = { 0.25, 0.5, 2, 4 };
            double kk1, kk2, kk;

            if (beta1Tobeta2 >= beta1ToBeta2[beta1ToBeta2.Count() - 1])
                beta1ToBeta2_1 = beta1ToBeta2_2 = beta1ToBeta2[beta1ToBeta2.Count() - 1];
                
            else if (beta1Tobeta2 <= beta1ToBeta2[0])
                beta1ToBeta2_1 = beta1ToBeta2_2 = beta1ToBeta2[0];
            else
            {
                for (int i = 0; i < beta1ToBeta2.Length-1; i++)
                {
                    if (beta1Tobeta2 >= beta1ToBeta2[i] && beta1Tobeta2 < beta1ToBeta2[i + 1])
                    {
                        beta1ToBeta2_1 = beta1ToBeta2[i];
                        beta1ToBeta2_2 = beta1ToBeta2[i + 1];
                        break;
                    }                    
                }
            }
            // These stay zero when no row matches a bracket value with galma between that row and
            // its successor.
            kk1 = kk2 = 0;            
            int k;
            if (dt.TableName == "Table7")
            {
                // Scans for a row with the bracket ratio whose galma, together with the next row's
                // galma, encloses galma, then interpolates linearly on galma. Rows must be grouped
                // by ratio with galma ascending. Example: galma 0.1 → 2 and 0.2 → 4, with galma =
                // 0.15, give 3.
                for (k = 0; k < dt.Rows.Count - 1; k++)
                {
                    if (beta1ToBeta2_1 == dt.Rows[k].Field<double>("beta1Tobeta2"))
                    {
                        if (galma >= dt.Rows[k].Field<double>("galma") && galma <= dt.Rows[k + 1].Field<double>("galma"))
                        {
                            double tmpcoeffi = dt.Rows[k].Field<double>(coeff), tmpcoeffii = dt.Rows[k + 1].Field<double>(coeff);
                            kk1 = tmpcoeffi - (tmpcoeffi - tmpcoeffii) / (dt.Rows[k].Field<double>("galma") - dt.Rows[k + 1].Field<double>("galma")) * (dt.Rows[k].Field<double>("galma") - galma);
                            break;
                        }
                    }
                }
                for (k = 0; k < dt.Rows.Count - 1; k++)
                {
                    if (beta1ToBeta2_2 == dt.Rows[k].Field<double>("beta1Tobeta2"))
                    {
                        if (galma >= dt.Rows[k].Field<double>("galma") && galma <= dt.Rows[k + 1].Field<double>("galma"))
                        {
                            double tmpcoeffi = dt.Rows[k].Field<double>(coeff), tmpcoeffii = dt.Rows[k + 1].Field<double>(coeff);
                            kk2 = tmpcoeffi - (tmpcoeffi - tmpcoeffii) / (dt.Rows[k].Field<double>("galma") - dt.Rows[k + 1].Field<double>("galma")) * (dt.Rows[k].Field<double>("galma") - galma);
                            break;
                        }
                    }
                }
            }
            else
            {
                // Table 8 keeps its ratios in the beta2Tobeta1 column; the search is otherwise
                // identical.
                for (k = 0; k < dt.Rows.Count - 1; k++)
                {
                    if (beta1ToBeta2_1 == dt.Rows[k].Field<double>("beta2Tobeta1"))
                    {
                        if (galma >= dt.Rows[k].Field<double>("galma") && galma <= dt.Rows[k + 1].Field<double>("galma"))
                        {
                            double tmpcoeffi = dt.Rows[k].Field<double>(coeff), tmpcoeffii = dt.Rows[k + 1].Field<double>(coeff);
                            kk1 = tmpcoeffi - (tmpcoeffi - tmpcoeffii) / (dt.Rows[k].Field<double>("galma") - dt.Rows[k + 1].Field<double>("galma")) * (dt.Rows[k].Field<double>("galma") - galma);
                            break;
                        }
                    }
                }
                for (k = 0; k < dt.Rows.Count - 1; k++)
                {
                    if (beta1ToBeta2_2 == dt.Rows[k].Field<double>("beta2Tobeta1"))
                    {
                        if (galma >= dt.Rows[k].Field<double>("galma") && galma <= dt.Rows[k + 1].Field<double>("galma"))
                        {
                            double tmpcoeffi = dt.Rows[k].Field<double>(coeff), tmpcoeffii = dt.Rows[k + 1].Field<double>(coeff);
                            kk2 = tmpcoeffi - (tmpcoeffi - tmpcoeffii) / (dt.Rows[k].Field<double>("galma") - dt.Rows[k + 1].Field<double>("galma")) * (dt.Rows[k].Field<double>("galma") - galma);
                            break;
                        }
                    }
                }
            }
            // Interpolates between the two bracket results on the ratio. kk1 = 3 at 0.5 and kk2 =
            // 5 at 2, with r = 1, give 3 + (2/1.5)·0.5 ≈ 3.67. When the ratio was clamped, both
            // brackets are equal and the division is by zero, so the next line replaces the result
            // with kk1.
            kk = kk1 - (kk1 - kk2) / (beta1ToBeta2_1 - beta1ToBeta2_2) * (beta1ToBeta2_1 - beta1Tobeta2);
            if (beta1ToBeta2_1 == beta1ToBeta2_2)
                kk = kk1;
            return kk;
        }
        #endregion
       
        /// <summary>
        /// Interpolates each of the ten coefficients on galma from the table in dt, then evaluates
        /// the rational fit at the beta argument, which hides the beta property. At beta = 0 the
        /// result is just a.
        /// </summary>
        private double Ybeta(double beta)
        {            
            a = GetCoefficients("a");
            b = GetCoefficients("b");
            c = GetCoefficients("c");
            d = GetCoefficients("d");
            e = GetCoefficients("e");
            f = GetCoefficients("f");
            g = GetCoefficients("g");
            h = GetCoefficients("h");
            i = GetCoefficients("i");
            j = GetCoefficients("j");
            return (a + c * beta + e * Math.Pow(beta, 2) + g * Math.Pow(beta, 3) + i * Math.Pow(beta, 4)) /
                   (1 + b * beta + d * Math.Pow(beta, 2) + f * Math.Pow(beta, 3) + h * Math.Pow(beta, 4) + j * Math.Pow(beta, 5));            
        }

        private double GetCoefficients(string coef)
        {            
            // An empty table makes Min throw InvalidOperationException. A galma outside the
            // column's span throws ArgumentOutOfRangeException naming the table and the span.
            double galmaMin = dt.AsEnumerable().Min(r => r.Field<double>("galma"));
            double galmaMax = dt.AsEnumerable().Max(r => r.Field<double>("galma"));

            if (galma < galmaMin || galma > galmaMax)
            {
                throw new ArgumentOutOfRangeException(
                    "galma",
                    "WRC 537 curve '" + dt.TableName + "' is outside its valid γ range. " +
                    string.Format("γ = {0:F4}; valid range = {1:F4} to {2:F4}.", galma, galmaMin, galmaMax));
            }

            // The first adjacent row pair that encloses galma is used, so rows must be in
            // ascending galma order. Example: galma 10 → 1 and 20 → 3, with galma = 15, give 1 +
            // 2·5/10 = 2. The loop counter hides the property i, which this loop leaves untouched.
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                double lower = dt.Rows[i].Field<double>("galma");
                double upper = dt.Rows[i + 1].Field<double>("galma");
                if (galma >= lower && galma <= upper)
                {
                    double ybetai = dt.Rows[i].Field<double>(coef);
                    double ybetaii = dt.Rows[i + 1].Field<double>(coef);
                    return ybetai + (ybetaii - ybetai) * (galma - lower) / (upper - lower);
                }
            }

            // Reached when galma passed the span check yet no adjacent row pair encloses it, as
            // happens when the rows are out of order.
            throw new InvalidOperationException(
                "Cannot interpolate coefficient '" + coef + "' in WRC curve '" + dt.TableName + "'.");
        }

        #endregion
    }
}
