/*
 * Picks a form from the options' type and builds it; only registration is handled.
 */
using Nsb;
using Nsb.Classes;
using Script.jQuery;

namespace SoldeTro {
    public class BelriniaForm {
        [PreserveCase, PreserveName]
        public static void Init(WpOptions opts) {
            // Lowercasing makes matching case-insensitive.
            string type = opts.type.ToLowerCase();
            switch(type) {
                case "registration":
                    new RegForm(opts);
                    break;
            }
        }
    }
}
