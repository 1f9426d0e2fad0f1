/*
 * Checks on a rebuilt signup area that registration, in either letter case, fills and shows it
 * once, and that another type leaves it hidden and empty.
 */
using AngleSharp.Dom;
using Nsb.Classes;
using Script.jQuery;
using SoldeTro;
using Xunit;

public class BelriniaFormTests {
    private IElement _area;

    public BelriniaFormTests() {
        // The page is one static document shared by all tests, so the body is emptied before each
        // test, but the head is not reset.
        new jQueryObject("body").Empty().Append("<div id='signup' hidden></div>");
        _area = jQueryObject.Page.QuerySelector("#signup");
    }

    private static void Init(string type) {
        BelriniaForm.Init(new WpOptions { type = type, selector = "#signup", style = "p { }" });
    }

    [Fact]
    public void RegistrationFillsAndShowsTheAreaOnce() {
        Init("Registration");
        Init("registration");
        Assert.False(_area.HasAttribute("hidden"));
        Assert.Single(_area.QuerySelectorAll("form"));
        Assert.Equal(3, _area.QuerySelectorAll("input").Length);
        Assert.Equal(2, jQueryObject.Page.Head.QuerySelectorAll("style").Length);
    }

    [Fact]
    public void OtherTypeBuildsNothing() {
        Init("login");
        Assert.True(_area.HasAttribute("hidden"));
        Assert.Empty(_area.Children);
    }
}
