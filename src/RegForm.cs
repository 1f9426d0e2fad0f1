/*
 * Renders a fixed name, email and phone form into the page element picked by the options. The
 * constructor stores the options and resolves the element before Build, which depends on both.
 */
using Nsb;
using Nsb.Classes;
using Script.jQuery;

namespace SoldeTro {
    public class RegForm : Actor {
        /// <summary>
        /// Every rule except the button's is scoped under div.RegForm.
        /// </summary>
        public const string ClassCss = @"
div.RegForm {
    display: inline-block;
    font-family: 'Palatino Linotype', 'Book Antiqua', Palatino, serif;
    font-size: 12pt;
}
div.RegForm label {
    margin: 0 3px;
}
div.RegForm input {
    font-family: 'Palatino Linotype', 'Book Antiqua', Palatino, serif;
    font-size: 12pt;
}
div.RegForm input[type=text] {
    width: 150px;
}
button.RegFormSubmit {
    float: right;
}
        ";

        private WpOptions _opts;

        public RegForm(WpOptions opts) {
            _opts = opts;
            Element = Wp.PageElement(opts);
            Build();
        }

        public void Build() {
            Css.AddStyleOnce(typeof(RegForm).FullName, ClassCss);
            Css.AddStyleOnce(_opts.style);
            // Clearing first lets a repeated Build replace the form instead of appending another.
            Element.Empty();
            // The button has no type attribute, so by HTML default it submits the enclosing form.
            Element.Append(@"
<div class='RegForm'>
<form>
<table>
<tbody>
<tr><td><label>Name</label></td><td><input class='RegFormName' type='text' name='name'></td></tr>
<tr><td><label>Email</label></td><td><input class='RegFormEmail' type='text' name='email'></td></tr>
<tr><td><label>Phone</label></td><td><input class='RegFormPhone' type='text' name='phone'></td></tr>
<tr><td colspan='2'><button class='RegFormSubmit'>submit</button></td></tr>
</tbody>
</table>
</form>
</div>
");
            Element.Show();
        }

    }
}
