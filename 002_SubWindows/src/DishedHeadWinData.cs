/*
 * Holds the saved state of one input window. Text boxes are kept as strings already formatted with
 * fixed decimals, radio buttons and check boxes as bools, and dropdowns as zero-based indexes. A
 * new instance already carries every default below, so a fresh object restores a filled-in form.
 * Callers must parse the strings before using them as numbers.
 */
using System;

[System.Serializable]
public class DishedHeadWinData
{
    public string txtIdentifier = "碟盖"; // 设置默认值
    public string currentCode;

    public string txtInternal_P = "100.00"; // 设置默认值
    public string txtInternal_T = "650.00"; // 设置默认值
    public string txtExternal_P = "15.00"; // 设置默认值
    public string txtExternal_T = "650.00"; // 设置默认值
    public string txtMDMT_T = "-20.00"; // 设置默认值
    public string txtTestTemp_T = "70.00"; // 设置默认值

    public string txtInnerCor_L = "0.0000"; // 设置默认值
    public string txtBoreCor_L = "0.0000"; // 设置默认值
    public string txtOuterCor_L = "0.0000"; // 设置默认值
    public string txtFlgCor_L = "0.0000"; // 设置默认值

    /// <summary>
    /// Only rdTypeB starts true. Nothing in this class keeps exactly one of the three flags set.
    /// </summary>
    public bool rdTypeB = true; // 默认选中的单选按钮
    public bool rdTypeC = false;
    public bool rdTypeD = false;

    public bool chImpact_head = false; // 复选框默认值
    public bool chNorm_head = false; // 复选框默认值
    public bool chFine_head = false; // 复选框默认值
    public bool chPWHT_head = false; // 复选框默认值
    public bool chMaxMDMT = false; // 复选框默认值
    public bool chFindCoin = false; // 复选框默认值

    public bool chImpact_flg = false; // 复选框默认值
    public bool chNorm_flg = false; // 复选框默认值
    public bool chFine_flg = false; // 复选框默认值
    public bool chPWHT_flg = false; // 复选框默认值

    /// <summary>
    /// These store the selected position, not the item text. A restored value therefore points at
    /// whichever item sits at that index in the list.
    /// </summary>
    public int cmbLongRT = 0; // 下拉菜单默认索引
    public int cmbHeadMaterial = 0; // 下拉菜单默认索引
    public int cmbFlangeMaterial = 0; // 下拉菜单默认索引
}
