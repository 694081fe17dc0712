/*
 * Evaluates an arithmetic string by recursive descent, where each method handles one precedence
 * level and calls the next tighter one: Sum, then Product, then Power, then Unary. All of them
 * share the text and position fields, and Eval resets both, so one instance must not evaluate two
 * formulas at once.
 */
using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Evaluates the arithmetic typed into a formula box: numbers, + - * / ^ and parentheses, with
    /// the usual precedence (^ binds tightest and to the right).
    /// </summary>
    public class StringToFormula
    {
        string text;
        int position;

        public double Eval(string formula)
        {
            // Stripping spaces lets every level test text[position] directly, but "1 2" becomes
            // "12".
            text = formula.Replace(" ", "");
            position = 0;
            double value = Sum();
            // Leftover text, such as the ")" in "2)", means parsing stopped early.
            if (position != text.Length)
                throw new FormatException("Unexpected '" + text[position] + "' in " + formula);
            return value;
        }

        double Sum()
        {
            double value = Product();
            while (position < text.Length && (text[position] == '+' || text[position] == '-'))
                value = text[position++] == '+' ? value + Product() : value - Product();
            return value;
        }

        double Product()
        {
            double value = Power();
            while (position < text.Length && (text[position] == '*' || text[position] == '/'))
                value = text[position++] == '*' ? value * Power() : value / Power();
            return value;
        }

        double Power()
        {
            double value = Unary();
            if (position < text.Length && text[position] == '^')
            {
                position++;
                // Recursing into Power makes ^ right-associative: 2^3^2 = 2^9 = 512.
                value = Math.Pow(value, Power());
            }
            return value;
        }

        double Unary()
        {
            if (position < text.Length && (text[position] == '-' || text[position] == '+'))
                return text[position++] == '-' ? -Unary() : Unary();
            if (position < text.Length && text[position] == '(')
            {
                position++;
                double value = Sum();
                if (position >= text.Length || text[position] != ')')
                    throw new FormatException("Missing ')' in " + text);
                position++;
                return value;
            }
            int start = position;
            while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
                position++;
            if (start == position)
                throw new FormatException("Number expected in " + text);
            // The invariant culture makes '.' the decimal point; "1.2.3" passes the scan but
            // throws here.
            return double.Parse(text.Substring(start, position - start), CultureInfo.InvariantCulture);
        }
    }
}
