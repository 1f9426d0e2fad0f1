/*
 * Option and actor types for page code, a selector lookup, and a helper that adds each style to
 * the head only once per key.
 */
using System.Collections.Generic;
using Nsb.Classes;
using Script.jQuery;

namespace Nsb.Classes {
    public class WpOptions {
        public string type;
        public string selector;
        public string style;
    }

    public class Actor {
        public jQueryObject Element;
    }
}

namespace Nsb {
    public class Wp {
        public static jQueryObject PageElement(WpOptions opts) {
            return new jQueryObject(opts.selector);
        }
    }

    public class Css {
        private static HashSet<string> _added = new HashSet<string>();

        public static void AddStyleOnce(string key, string css) {
            // HashSet.Add returns false for a key already seen, so later calls with that key add
            // nothing, even with different css.
            if (_added.Add(key)) {
                new jQueryObject("head").Append("<style>" + css + "</style>");
            }
        }

        public static void AddStyleOnce(string css) {
            AddStyleOnce(css, css);
        }
    }
}
