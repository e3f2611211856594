/*
 * Puts one analysis result into six labels: characters with and without spaces, words with and
 * without filters, and the two sickness figures. Assigning null clears every label instead of
 * showing zeros.
 */
using System.Windows.Forms;
using Textus.Analysis;

namespace Textus.Views.WinForms
{
    /// <summary>
    /// Shows the figures of the analysed text: characters, words and nausea.
    /// </summary>
    partial class TextStatsControl : UserControl, ITextStatsView
    {
        public TextStatsControl()
        {
            InitializeComponent();
        }

        #region ITextStatsView members

        /// <summary>
        /// Shows the figures of the result; null empties them.
        /// </summary>
        public AnalysisResult? AnalysisResult
        {
            set
            {
                bool hasResult = value.HasValue;
                // For null this gives a zeroed result, but no label reads it then, because each
                // line checks hasResult first.
                var result = value.GetValueOrDefault();
                charCountWithSpacesValueLabel.Text = hasResult ? result.CharCountWithSpaces.ToString() : string.Empty;
                charCountSkipSpacesValueLabel.Text = hasResult ? result.CharCountSkipSpaces.ToString() : string.Empty;
                wordCountIgnoreFiltersValueLabel.Text = hasResult ? result.WordCountIgnoreFilters.ToString() : string.Empty;
                wordCountApplyFiltersValueLabel.Text = hasResult ? result.WordCountApplyFilters.ToString() : string.Empty;
                // "0.00" rounds to two places in the current culture, so the root of 7, about
                // 2.6458, shows as 2.65 or 2,65.
                sicknessIgnoreFiltersValueLabel.Text = hasResult ? result.SicknessIgnoreFilters.ToString("0.00") : string.Empty;
                sicknessApplyFiltersValueLabel.Text = hasResult ? result.SicknessApplyFilters.ToString("0.00") : string.Empty;
            }
        }

        #endregion
    }
}
