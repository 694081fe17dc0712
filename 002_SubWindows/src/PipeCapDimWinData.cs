using HtmlAgilityPack;
using SubWindows;
using System;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Public fields keep their declared defaults until a saved session overwrites them, so each
    /// initializer is the dialog's first-use value.
    /// </summary>
    [Serializable] // apply to transient data objects that need session value persistence
    public class PipeCapDimWinData
    {
        public double allowableStress = 0;
        public double allowableStressAmbt = 0;
        public double E = 0;

        public double chamberMAWP = 0;// Pr, internal or external pressure  X equipment attached internal/bottom if on Right(External/ TOP)
        public double chamberMAP = 0;// Pr, internal or external pressure
        public double chamberMAEP = 0;// Pr, internal or external pressure

        //result of calculation on Internal / Top
        public double designThickness = 0;  //t 
        //result of calculation on External / Bottom
        public double tr = 0;

        //additional result, required for EN13445-3
        public double td = 0;
        public double tre = 0;
        public double tde = 0;

        public double K = 0;
        public double K1 = 0;

        /// <summary>
        /// Text fields hold the dialog's raw entries as strings, so they are parsed when the dialog
        /// is restored.
        /// </summary>
        public string vChart = "CS-2";
        public string txtHeadDia_L = "24.0000";
        public string txtHeadThk_L = "0.0675";
        public string txtSF_L = "2.0000";
        public string txtSFThk_L = "0.125";
        public string txtHeadRatio = "2.0";
        /// <summary>
        /// No initializer, so these start as null rather than empty.
        /// </summary>
        public string txtCapNPS_L;
        public string txtCapOverallLength_L;


        /// <summary>
        /// Only 0 and 1 are meaningful here; the side must agree with rdTopEnd and rdBtmEnd, whose
        /// defaults match 0.
        /// </summary>
        public int attachedTo = 0; // 0 on Internal/Bottom side; 1 on External/Top side;

        /// <summary>
        /// rdInnerDiameter and rdOuterDiameter are a radio pair, so exactly one should be true when
        /// saved.
        /// </summary>
        public bool rdInnerDiameter = true;
        public bool rdOuterDiameter = false;
        public bool rdTopEnd = false;
        public bool rdBtmEnd = true;

        // EN13445
        public string lbMinDesignThk = "0.000";
        public string lbSFMinDesignThk = "0.000";
        public bool chCase2260 = false;

        public bool isBootHead = false;

        public int currentSelectedRowIndex = 0;
    }
}
