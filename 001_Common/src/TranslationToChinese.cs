/*
 * Rewrites the public string properties of a given object in place. Any property whose whole value
 * equals one of a fixed list of English calculation-report phrases gets a Chinese phrase instead.
 * All work runs in the constructor, so constructing an instance is the translate call, and the
 * instance keeps no state of its own. Each property is read once, tested against the comparison
 * chain in order, and written at most once, by the first equal entry. Non-string properties, null
 * values and unlisted text are left untouched, so callers need not filter the object first.
 */
using System;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// 字符中英文转换
    /// </summary>
    public class TranslationToChinese
    {
        /// <summary>
        /// obj must not be null, because GetType on it is the first thing called. Example: a string
        /// property holding "adequate." ends up holding "足够的". A value of "Adequate." stays as it
        /// is, because no entry has that exact text.
        /// </summary>
        public TranslationToChinese(object obj)
        {
            // Public properties of the runtime type are visited, so properties declared by a
            // derived class are included even when obj is passed as its base type. A matching
            // string property with no setter makes SetValue throw. An indexed string property
            // makes GetValue throw, because no index is passed.
            foreach (PropertyInfo info in obj.GetType().GetProperties())
            {
                // Nullable.GetUnderlyingType returns null for string, so the test falls back to
                // the declared type. A property typed object that happens to hold text is skipped.
                if ((Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType) == typeof(string))
                {
                    // A null value equals none of the literals below, so it passes through
                    // unchanged.
                    var value = (string)info.GetValue(obj);
                    // String == is ordinal and case-sensitive and needs the whole value to match.
                    // For example, "adequate" without its period matches no entry, and "Exempted "
                    // with a trailing space is not translated.
                    if (value == "Exempted")
                    {
                        info.SetValue(obj, "免除");
                    }
                    else if (value == "Yes")
                    {
                        info.SetValue(obj, "是");
                    }
                    else if (value == "No")
                    {
                        info.SetValue(obj, "不是");
                    }
                    else if (value == "Wind")
                    {
                        // Matching is on the whole string, so this entry does not touch composite
                        // phrases such as "wind, operating & corroded", which have their own
                        // entries further down.
                        info.SetValue(obj, "风载");
                    }
                    else if (value == "operating, corroded")
                    {
                        // Load-case keys include the comma and the single space after it, so
                        // "operating,corroded" stays in English.
                        info.SetValue(obj, "操作, 腐蚀");
                    }
                    else if (value == "operating, new")
                    {
                        info.SetValue(obj, "操作, 新的");
                    }
                    else if (value == "empty, corroded")
                    {
                        info.SetValue(obj, "空的, 腐蚀");
                    }
                    else if (value == "empty, new")
                    {
                        info.SetValue(obj, "空的, 新的");
                    }
                    else if (value == "vacuum, corroded")
                    {
                        info.SetValue(obj, "真空, 腐蚀");
                    }
                    else if (value == "test, new")
                    {
                        info.SetValue(obj, "测试, 新的");
                    }
                    else if (value == "Seismic")
                    {
                        // Load-type labels such as "Wind" and "Seismic" are translated only when
                        // they are the entire value of the property.
                        info.SetValue(obj, "地震");
                    }
                    else if (value == "operating, corroded")
                    {
                        info.SetValue(obj, "操作, 腐蚀");
                    }
                    else if (value == "tensile stress")
                    {
                        info.SetValue(obj, "拉应力");
                    }
                    else if (value == "compressive stress")
                    {
                        info.SetValue(obj, "压应力");
                    }
                    else if (value == "wind, operating & corroded")
                    {
                        // Each combined wind case is spelled with both a comma and an ampersand,
                        // and each combination needs its own entry.
                        info.SetValue(obj, "风、操作和腐蚀");
                    }
                    else if (value == "wind, operating & new")
                    {
                        info.SetValue(obj, "风、操作和新");
                    }
                    else if (value == "wind, empty & corroded")
                    {
                        info.SetValue(obj, "风、空与腐蚀");
                    }
                    else if (value == "wind, empty & new")
                    {
                        info.SetValue(obj, "风、空与新");
                    }
                    else if (value == "wind, test & new")
                    {
                        info.SetValue(obj, "风、测试和新");
                    }
                    else if (value == "Down from top seam")
                    {
                        info.SetValue(obj, "从顶缝向下");
                    }
                    else if (value == "Up from bottom seam")
                    {
                        info.SetValue(obj, "从底缝向上");
                    }
                    else if (value == "adequate.")
                    {
                        // The trailing period is part of the key and is dropped from the result.
                        // "adequate" alone stays English.
                        info.SetValue(obj, "足够的");
                    }
                    else if (value == "NOT adequate!!!")
                    {
                        // All three exclamation marks are required here. "NOT adequate" with none
                        // is matched by a separate entry further down that gives the same Chinese
                        // text.
                        info.SetValue(obj, "不够！");
                    }
                    else if (value == "exceeds")
                    {
                        info.SetValue(obj, "超过");
                    }
                    else if (value == "does not exceed")
                    {
                        info.SetValue(obj, "不超过");
                    }
                    else if (value == "The flange rigidity index J exceeds 1; unsatisfactory.")
                    {
                        // Whole verdict sentences are replaced as one unit, including the symbol J
                        // and the semicolon. A sentence worded differently needs its own entry.
                        info.SetValue(obj, "法兰刚度指数J超过1； 不符合要求。");
                    }
                    else if (value == "The flange rigidity index J does not exceed 1; satisfactory.")
                    {
                        info.SetValue(obj, "法兰刚度指数J不超过1； 符合要求。");
                    }
                    //折叠式换热器
                    else if (value == "exempted")
                    {
                        // Lower-case "exempted" gives the same text as "Exempted" near the top,
                        // since case-sensitive comparison treats the two as different keys.
                        info.SetValue(obj, "免除");
                    }
                    else if (value == "not exempted")
                    {
                        info.SetValue(obj, "不免除");
                    }
                    else if (value == "Bolting")
                    {
                        info.SetValue(obj, "螺栓连接");
                    }
                    else if (value == "Operating")
                    {
                        // Capitalised single words such as "Operating" are separate keys from the
                        // lower-case load-case phrases above.
                        info.SetValue(obj, "操作");
                    }
                    else if (value == "Operating J")
                    {
                        info.SetValue(obj, "操作J");
                    }
                    else if (value == "Seating")
                    {
                        info.SetValue(obj, "法兰座");
                    }
                    //法兰
                    else if (value == "Ring Type Integral")
                    {
                        // Flange type names are replaced as a whole. A flange type not listed here
                        // keeps its English name.
                        info.SetValue(obj, "环型整体");
                    }
                    else if (value == "Ring Type Full Face Gasket")
                    {
                        info.SetValue(obj, "环型全端面垫片");
                    }
                    else if (value == "Ring Type Loose")
                    {
                        info.SetValue(obj, "环型活套");
                    }
                    else if (value == "Weld Neck Integral")
                    {
                        info.SetValue(obj, "对焊整体");
                    }
                    else if (value == "Slip On Full Face Gasket")
                    {
                        info.SetValue(obj, "滑入全端面垫片");
                    }
                    else if (value == "Slip On Loose")
                    {
                        info.SetValue(obj, "松套");
                    }
                    else if (value == "Slip On Integral")
                    {
                        info.SetValue(obj, "滑动整体");
                    }
                    else if (value == "Reverse Integral")
                    {
                        info.SetValue(obj, "反向整体");
                    }
                    else if (value == "Reverse Loose")
                    {
                        info.SetValue(obj, "反向活套");
                    }
                    else if (value == "Lap Joint Loose")
                    {
                        info.SetValue(obj, "搭接接头松动");
                    }
                    else if (value == "Split Loose")
                    {
                        info.SetValue(obj, "分体松套");
                    }
                    //螺栓
                    else if (value == "Series 8")
                    {
                        // Bolt series and thread labels. "Series 8" keeps its number in the
                        // result.
                        info.SetValue(obj, "系列 8");
                    }
                    else if (value == "Coarse")
                    {
                        info.SetValue(obj, "粗牙螺栓");
                    }
                    else if (value == "Metric Bolt")
                    {
                        info.SetValue(obj, "公制螺栓");
                    }
                    else if (value == "Flange")
                    {
                        info.SetValue(obj, "法兰");
                    }
                    else if (value == "Bolt")
                    {
                        info.SetValue(obj, "螺栓");
                    }
                    else if (value == "Exempted")
                    {
                        info.SetValue(obj, "免除");
                    }
                    //法兰开孔
                    else if (value == "No flange")
                    {
                        // "No flange" is its own phrase. It does not pass through the "No" entry
                        // near the top, which only matches the bare word and gives "不是".
                        info.SetValue(obj, "无法兰");
                    }
                    //开孔补强
                    else if (value == "As Area >= A, the reinforcement is adequate.")
                    {
                        // Only the verdict is translated. The "As Area >= A" prefix is carried
                        // into the output as written.
                        info.SetValue(obj, "As Area >= A, 补强是足够的。");
                    }
                    else if (value == "As Area < A, the reinforcement is NOT adequate!")
                    {
                        info.SetValue(obj, "As Area < A, 补强是不足够的!");
                    }
                    //膨胀节相关
                    else if (value == "are satisfied")
                    {
                        // These fragments are replaced only when the property holds exactly this
                        // text, not when they appear inside a longer sentence.
                        info.SetValue(obj, "满足要求。");
                    }
                    else if (value == "are NOT satisfied!")
                    {
                        info.SetValue(obj, "不满足要求!");
                    }
                    else if (value == "The opening is not within the size range defined by 1-7(b)(1)(a) and (b) so it is exempt from the requirements of 1-7(b)(2),(3) and (4).")
                    {
                        // Long code-clause sentences must match character for character, including
                        // every clause reference and punctuation mark, or the English sentence
                        // remains.
                        info.SetValue(obj, "开口不在 1-7(b)(1)(a) 和 (b) 定义的尺寸范围内，因此不受 1-7(b)(2),(3) 和 (4) 的要求。");
                    }
                    else if (value == "The opening is within the size range defined by 1-7(b)(1)(a) and (b) so it is NOT exempt from the requirements of 1-7(b)(2),(3) and (4).")
                    {
                        info.SetValue(obj, "开口在 1-7(b)(1)(a) 和 (b) 定义的尺寸范围内，因此不能免除 1-7(b)(2)、(3) 和 (4) 的要求。");
                    }
                    else if (value == "does not exceed 0.7 so a U-2(g) analysis is not required per 1-7(b)(1)(c).")
                    {
                        info.SetValue(obj, "不超过 0.7，因此根据 1-7(b)(1)(c) 不需要进行 U-2(g) 分析。");
                    }
                    else if (value == "exceeds 0.7 so a U-2(g) analysis is required per 1-7(b)(1)(c).")
                    {
                        info.SetValue(obj, "超过 0.7，因此需要根据 1-7(b)(1)(c) 进行 U-2(g) 分析。");
                    }
                    else if (value == "weld size is adequat")
                    {
                        info.SetValue(obj, "焊缝尺寸是合适");
                    }
                    else if (value == "weld size is NOT adequat!")
                    {
                        info.SetValue(obj, "焊缝尺寸不合适!");
                    }
                    else if (value == "The combined weld sizes for t1 and t2 are satisfactory.")
                    {
                        // The symbols t1 and t2 are carried into the Chinese sentence unchanged.
                        info.SetValue(obj, "t1 和 t2 的组合焊缝尺寸满足需要。");
                    }
                    else if (value == "The combined weld sizes for t1 and t2 are NOT satisfactory!")
                    {
                        info.SetValue(obj, "t1 和 t2 的组合焊缝尺寸不满足需要!");
                    }
                    else if (value == "The nozzle neck thickness is adequate.")
                    {
                        info.SetValue(obj, "接管颈部厚度足够。");
                    }
                    else if (value == "The nozzle neck thickness is NOT adequate!")
                    {
                        info.SetValue(obj, "接管颈部厚度不够!");
                    }
                    else if (value == "Path 1-1 is stronger than W so it is acceptable per UG-41(b)(2).")
                    {
                        // Each load path has its own pair of stronger and weaker sentences. The
                        // path number in the key selects which Chinese sentence is written.
                        info.SetValue(obj, "路径 1-1 比 W 强，因此根据 UG-41(b)(2) 是可以接受的。");
                    }
                    else if (value == "Path 1-1 is weaker than W so it is NOT acceptable per UG-41(b)(2)!")
                    {
                        info.SetValue(obj, "路径 1-1 比 W 弱，因此根据 UG-41(b)(2) 不可接受!");
                    }
                    else if (value == "Path 2-2 is stronger than W so it is acceptable per UG-41(b)(2).")
                    {
                        info.SetValue(obj, "路径 2-2 比 W 强，因此根据 UG-41(b)(2) 可以接受。");
                    }
                    else if (value == "Path 2-2 is weaker than W so it is NOT acceptable per UG-41(b)(2)!")
                    {
                        info.SetValue(obj, "路径 2-2 比 W 弱，因此根据 UG-41(b)(2) 不可接受!");
                    }
                    else if (value == "Path 3-3 is stronger than W so it is acceptable per UG-41(b)(2).")
                    {
                        info.SetValue(obj, "路径 3-3 比 W 强，因此根据 UG-41(b)(2) 可以接受。");
                    }
                    else if (value == "Path 3-3 is weaker than W so it is NOT acceptable per UG-41(b)(2)!")
                    {
                        info.SetValue(obj, "路径 3-3 比 W 弱，因此根据 UG-41(b)(2) 不可接受!");
                    }
                    else if (value == "Head (tA)")
                    {
                        // Component labels keep their thickness symbol in parentheses, e.g. "Pad
                        // (tB)" becomes "补强板 (tB)".
                        info.SetValue(obj, "封头 (tA)");
                    }
                    else if (value == "Pad (tB)")
                    {
                        info.SetValue(obj, "补强板 (tB)");
                    }
                    else if (value == "Nozzle (tC)")
                    {
                        info.SetValue(obj, "接管 (tC)");
                    }
                    else if (value == "Shell (tA)")
                    {
                        info.SetValue(obj, "壳体 (tA)");
                    }
                    else if (value == "within")
                    {
                        info.SetValue(obj, "之内");
                    }
                    else if (value == "Hemispherical Head")
                    {
                        info.SetValue(obj, "半球封头");
                    }
                    else if (value == "Ellipsoidal Head")
                    {
                        info.SetValue(obj, "椭圆封头");
                    }
                    else if (value == "Internal Pressure")
                    {
                        info.SetValue(obj, "内部压力");
                    }
                    else if (value == "External Pressure")
                    {
                        info.SetValue(obj, "外部压力");
                    }
                    else if (value == "Ellipsoidal head governs")
                    {
                        // Governing-part notes are whole-value matches like every other entry.
                        info.SetValue(obj, "椭圆封头控制");
                    }
                    else if (value == "Straight flange governs")
                    {
                        info.SetValue(obj, "封头直边控制");
                    }
                    else if (value == "Alluminum Alloy")
                    {
                        info.SetValue(obj, "铝合金");
                    }
                    else if (value == "High Alloy")
                    {
                        info.SetValue(obj, "高合金");
                    }
                    else if (value == "NOT adequate")
                    {
                        info.SetValue(obj, "不够！");
                    }
                    else if (value == "Acceptable")
                    {
                        // "Acceptable" and lower-case "acceptable" give the same result. "Not
                        // Acceptable" further down is a separate key with the opposite meaning.
                        info.SetValue(obj, "可接受");
                    }
                    else if (value == "Web at Center")
                    {
                        // Web position labels are matched in full, e.g. "Web at Edge" becomes
                        // "腹板在边缘".
                        info.SetValue(obj, "腹板在中间");
                    }
                    else if (value == "Web at Edge")
                    {
                        info.SetValue(obj, "腹板在边缘");
                    }
                    else if (value == "acceptable")
                    {
                        info.SetValue(obj, "可接受");
                    }
                    else if (value == "NOT considered")
                    {
                        // Exact matching keeps "NOT considered" and "considered" apart, so a value
                        // of "considered" is not changed by this branch.
                        info.SetValue(obj, "没有被考虑");
                    }
                    else if (value == "not at least")
                    {
                        info.SetValue(obj, "少于");
                    }
                    else if (value == "considered")
                    {
                        info.SetValue(obj, "被考虑");
                    }
                    else if (value == "grearter than")
                    {
                        info.SetValue(obj, "大于");
                    }
                    else if (value == "satisfactory")
                    {
                        info.SetValue(obj, "满足要求");
                    }
                    else if (value == "NOT satisfactory")
                    {
                        info.SetValue(obj, "不满足要求");
                    }
                    else if (value == "left")
                    {
                        info.SetValue(obj, "左");
                    }
                    else if (value == "right")
                    {
                        info.SetValue(obj, "右");
                    }
                    else if (value == " Edition")
                    {
                        // The leading space matters: " Edition" becomes "年版", while "Edition"
                        // without it reaches the next branch and becomes "版".
                        info.SetValue(obj, "年版");
                    }
                    else if (value == "Edition")
                    {
                        info.SetValue(obj, "版");
                    }
                    else if (value == "Addenda")
                    {
                        info.SetValue(obj, "附录");
                    }
                    else if (value == "at Edge of Lifting Lug")
                    {
                        // These location phrases begin with "at". A value without that prefix
                        // matches nothing here.
                        info.SetValue(obj, "在吊耳边缘");
                    }
                    else if (value == "at Edge of Pad")
                    {
                        info.SetValue(obj, "在补强板边缘");
                    }
                    else if (value == "Not Acceptable")
                    {
                        info.SetValue(obj, "不可接受");
                    }
                    else if (value == "not exceeding")
                    {
                        // "not exceeding" and "exceeding" are distinct keys, and "exceeding" alone
                        // becomes "超过".
                        info.SetValue(obj, "没超过");
                    }
                    else if (value == "Local stresses not exceeding.")
                    {
                        // This sentence form ends with a period and is a separate key from the
                        // bare fragment "not exceeding" above.
                        info.SetValue(obj, "局部应力没有超过");
                    }
                    else if (value == "exceeding")
                    {
                        info.SetValue(obj, "超过");
                    }
                    else if (value == "Circumferencial")
                    {
                        // Stress direction labels. A value not matched by the final branch leaves
                        // the property as it was, and the loop moves on to the next property.
                        info.SetValue(obj, "周向");
                    }
                    else if (value == "Longitudinal")
                    {
                        info.SetValue(obj, "纵向");
                    }
                }
            }
        }
    }
}
