/*
 * Computes wind pressures from the fields of the shared objWindCodeData and writes each result
 * back to it. An elevation coefficient and velocity pressure come first, then a gust factor, then
 * design pressures floored at 16.
 */
using Common;
using System;
using System.Windows;

namespace SubWindows
{
	public partial class WindCodeCalcs
	{
		private void WindPressureUS()
		{
			// The absolute value makes a negative elevation give the same Kz as a positive one; an
			// elevation equal to zg gives 2.01.
			objWindCodeData.Kz = 2.01 * Math.Pow(Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)) / Convert.ToDouble(objWindCodeData.zg), 2 / Convert.ToDouble(objWindCodeData.alpha));

			objWindCodeData.qzFactor = 0.00256 * Convert.ToDouble(objWindCodeData.TopographicFactor) *
						  Convert.ToDouble(objWindCodeData.WindDirFactor) * Convert.ToDouble(objWindCodeData.BasicWindSpeed) * Convert.ToDouble(objWindCodeData.BasicWindSpeed);

			objWindCodeData.qz = objWindCodeData.qzFactor * Convert.ToDouble(objWindCodeData.Kz);

			// The height never drops below Zmin; h=20 with Zmin=15 gives max(12,15)=15.
			objWindCodeData.z_ = Math.Max(0.6 * Convert.ToDouble(objWindCodeData.h), Convert.ToDouble(objWindCodeData.Zmin));

			objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * (Math.Pow((33 / objWindCodeData.z_), 1.0 / 6));

			objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow((objWindCodeData.z_ / 33), Convert.ToDouble(objWindCodeData.e1));

			objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow(((Convert.ToDouble(objWindCodeData.b1) + Convert.ToDouble(objWindCodeData.h)) / objWindCodeData.Lz_), 0.63)));

			objWindCodeData.G = (0.925 * (1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q)) / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_);

			objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;

			// WPop is floored before the later pressures derive from it, so WPempt and WPvcm equal
			// WPop.
			objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 16);

			objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 16);

			objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 16);

			// Here WPop=20 gives max(15,16)=16.
			objWindCodeData.WPhydroNew = Math.Max(0.75 * objWindCodeData.WPop, 16);

			objWindCodeData.WPhydroCor = Math.Max(0.75 * objWindCodeData.WPop, 16);
		}
	}
}
