/*
 * Adds a hidden signup area, runs the form setup with the first argument as type, and prints the
 * page.
 */
#:project ../src
using Nsb.Classes;
using Script.jQuery;

new jQueryObject("body").Append("<div id='signup' hidden></div>");
SoldeTro.BelriniaForm.Init(new WpOptions { type = args[0], selector = "#signup", style = "#signup { margin: 20px; }" });
Console.WriteLine(jQueryObject.Page.DocumentElement.OuterHtml);
