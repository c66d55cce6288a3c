using System;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using LanguageEditor;
using ValroVo.CustomLogic;
namespace Example
{
// Does the HMI runtime's part for the Charts screen, in the runtime's order.
public class Program
{
	public static void Main(string[] args)
	{
		foreach (string arg in args)
		{
			// Splitting into at most 2 parts keeps any later '=' in the value, so "a=b=c" gives
			// key "a" and text "b=c".
			string[] pair = arg.Split('=', 2);
			LanguageRuntime.Texts[pair[0]] = pair[1];
		}
		Button button16 = new Button();
		GDocumentWrapper document = new GDocumentWrapper(new GWindow());
		// The key must match the name that getScriptGraphicObjectByName looks up, since a missing
		// name gives null.
		document.Objects["Button16"] = button16;
		Charts charts = new Charts();
		((IDocumentLogic)charts).Document = document;
		Console.WriteLine("Title: " + charts.Func____4a7ceb94_9e31_49cc_9da1_727babfda71a(charts.GetTags4a7ceb94_9e31_49cc_9da1_727babfda71a()));
		Console.WriteLine("Button16: " + charts.Func____337a9482_d786_4e27_a13b_b4a8784a97f7(charts.GetTags337a9482_d786_4e27_a13b_b4a8784a97f7()));
		// The ?? prints "none" when no value comes back for the tag.
		Console.WriteLine("Screen tag #Speed: " + (charts.getScreenTagValue("#Speed") ?? "none"));
		charts.Startup(null);
		Console.WriteLine("Service client runs: " + string.Join(", ", RunServiceClientHelper.Runs));
		charts.Dispose();
		Console.WriteLine("Button16 disposed: " + button16.IsDisposed);
	}
}
}
