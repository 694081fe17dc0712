using System;
using HtmlAgilityPack;

namespace Common
{
    /// <summary>
    /// Puts the text of a report page, written in the user interface's language, into the report
    /// language. Toward Chinese every text of the page that is one of the report phrases of
    /// TranslationToChinese is replaced by its Chinese wording; toward English the code edition
    /// label (for example "2001 版，A02 附录") becomes its English name and the Chinese yes/no
    /// answers become Yes/No.
    /// </summary>
    public class TranslateReport
    {
        public string htmlTranslated;

        /// <summary>
        /// One phrase handed to TranslationToChinese, which works on string properties.
        /// </summary>
        private class Phrase
        {
            public string Text { get; set; }
        }

        public TranslateReport(string html, bool isChineseReport, string currentCode)
        {
            if (isChineseReport)
            {
                HtmlDocument doc = new HtmlDocument();
                doc.LoadHtml(html);
                HtmlNodeCollection texts = doc.DocumentNode.SelectNodes("//text()");
                if (texts != null)
                {
                    foreach (HtmlNode node in texts)
                    {
                        string text = HtmlEntity.DeEntitize(node.InnerText).Trim();
                        if (text.Length == 0)
                            continue;
                        Phrase phrase = new Phrase { Text = text };
                        new TranslationToChinese(phrase);
                        if (phrase.Text != text)
                            ((HtmlTextNode)node).Text = node.InnerText.Replace(node.InnerText.Trim(), phrase.Text);
                    }
                }
                htmlTranslated = doc.DocumentNode.OuterHtml;
            }
            else
            {
                string translated = html;
                if (!string.IsNullOrEmpty(currentCode))
                    translated = translated.Replace(currentCode, EnglishEdition(currentCode));
                translated = translated.Replace(">是<", ">Yes<").Replace(">不是<", ">No<").Replace(">否<", ">No<");
                htmlTranslated = translated;
            }
        }

        /// <summary>
        /// "2021年版" gives "2021 Edition", "1998 版，A99 附录" gives "1998 Edition, A99 Addenda".
        /// </summary>
        public static string EnglishEdition(string code)
        {
            string english = code.Replace("年版", " Edition").Replace(" 版，", " Edition, ").Replace(" 附录", " Addenda");
            return english;
        }
    }
}
