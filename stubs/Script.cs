// Stand-in for Script#'s runtime and for jQuery on the page: the page is one static AngleSharp document.
using System;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

public class PreserveCaseAttribute : Attribute {
}

public class PreserveNameAttribute : Attribute {
}

public static class ScriptString {
    public static string ToLowerCase(this string s) {
        return s.ToLowerInvariant();
    }
}

namespace Script.jQuery {
    public class jQueryObject {
        public static IDocument Page = new HtmlParser().ParseDocument("");

        private IHtmlCollection<IElement> _elements;

        public jQueryObject(string selector) {
            _elements = Page.QuerySelectorAll(selector);
        }

        public jQueryObject Empty() {
            foreach (IElement e in _elements) {
                e.InnerHtml = "";
            }
            return this;
        }

        public jQueryObject Append(string html) {
            foreach (IElement e in _elements) {
                e.Insert(AdjacentPosition.BeforeEnd, html);
            }
            return this;
        }

        /// <summary>
        /// This stub removes the hidden attribute, unlike jQuery's show, which changes the inline
        /// display style instead.
        /// </summary>
        public jQueryObject Show() {
            foreach (IElement e in _elements) {
                e.RemoveAttribute("hidden");
            }
            return this;
        }
    }
}
