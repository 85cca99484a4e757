using System;
using System.Text.RegularExpressions;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// A Label showing LinksText with each web link underlined and opening in the browser when tapped.
    /// </summary>
    public class LinksLabel : Label
    {
        public static readonly BindableProperty LinksTextProperty = BindableProperty.Create(nameof(LinksText), typeof(string), typeof(LinksLabel),
            propertyChanged: (bindable, oldValue, newValue) => ((LinksLabel)bindable).SetLinks((string)newValue));

        public string LinksText
        {
            get => (string)GetValue(LinksTextProperty);
            set => SetValue(LinksTextProperty, value);
        }

        static readonly Regex linkRegex = new Regex(@"\b(https?://|www\.)\S+", RegexOptions.IgnoreCase);

        private void SetLinks(string text)
        {
            MatchCollection links = linkRegex.Matches(text ?? "");
            if (links.Count == 0)
            {
                FormattedText = null;
                Text = text;
                return;
            }
            var formatted = new FormattedString();
            int last = 0;
            foreach (Match link in links)
            {
                if (link.Index > last)
                    formatted.Spans.Add(new Span { Text = text.Substring(last, link.Index - last) });
                string url = link.Value.StartsWith("www.", StringComparison.OrdinalIgnoreCase) ? "http://" + link.Value : link.Value;
                var linkSpan = new Span { Text = link.Value, TextDecorations = TextDecorations.Underline };
                var tap = new TapGestureRecognizer();
                tap.Tapped += async (s, e) =>
                {
                    try
                    {
                        await Browser.OpenAsync(url);
                    }
                    catch (Exception ex)
                    {
                        Crashes.TrackError(ex);
                    }
                };
                linkSpan.GestureRecognizers.Add(tap);
                formatted.Spans.Add(linkSpan);
                last = link.Index + link.Length;
            }
            if (last < text.Length)
                formatted.Spans.Add(new Span { Text = text.Substring(last) });
            FormattedText = formatted;
        }
    }
}
