using System.Collections.Generic;
using System.Reflection;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Tag;
using LanguageEditor;
using ValroVo.CustomLogic;
using Xunit;
namespace Tests
{
public class ChartsTests
{
	/// <summary>
	/// Passing null leaves Button16 out of the document, so looking that name up gives null.
	/// </summary>
	private static Charts Open(Button button16)
	{
		GDocumentWrapper document = new GDocumentWrapper(new GWindow());
		if(button16 != null)
		    document.Objects["Button16"] = button16;
		Charts charts = new Charts();
		((IDocumentLogic)charts).Document = document;
		return charts;
	}
	[Fact]
	public void TextsComeThroughTheLanguageTable()
	{
		LanguageRuntime.Texts["History Charts"] = "Verlaufsdiagramme";
		Charts charts = Open(new Button());
		Assert.Equal("Verlaufsdiagramme", charts.Func____4a7ceb94_9e31_49cc_9da1_727babfda71a(charts.GetTags4a7ceb94_9e31_49cc_9da1_727babfda71a()));
		// Texts has no entry for "Button", so the test expects the text unchanged, as GetValue
		// returns a text that has no translation.
		Assert.Equal("Button", charts.Func____337a9482_d786_4e27_a13b_b4a8784a97f7(charts.GetTags337a9482_d786_4e27_a13b_b4a8784a97f7()));
		LanguageRuntime.Texts.Clear();
	}
	[Fact]
	public void StartupRunsTheServiceClient()
	{
		RunServiceClientHelper.Runs.Clear();
		Open(new Button()).Startup(null);
		Assert.Equal(new List<string> { "Startup" }, RunServiceClientHelper.Runs);
	}
	[Fact]
	public void DisposeDisposesButton16()
	{
		Button button16 = new Button();
		Open(button16).Dispose();
		Assert.True(button16.IsDisposed);
		// This checks that Dispose does not throw when the document has no Button16, because xUnit
		// fails a test on any exception.
		Open(null).Dispose();
	}
	[Fact]
	public void HandlerRegisteredTwiceIsCalledOnceUntilUnregistered()
	{
		Charts charts = Open(new Button());
		List<string> calls = new List<string>();
		ScreenTagChangingHandler changing = delegate(string screenTag) { calls.Add("changing " + screenTag); };
		ScreenTagChangedHandler changed = delegate(string screenTag) { calls.Add("changed " + screenTag); };
		charts.RegisterOnScreenTagChanging(changing);
		charts.RegisterOnScreenTagChanging(changing);
		charts.RegisterOnScreenTagChanged(changed);
		charts.RegisterOnScreenTagChanged(changed);
		Raise(charts, "#Speed");
		charts.UnregisterOnScreenTagChanging(changing);
		charts.UnregisterOnScreenTagChanged(changed);
		Raise(charts, "#Speed");
		// Each handler was registered twice and raised twice, yet only one "changing" and one
		// "changed" entry are expected. So the second registration adds nothing, and one
		// unregister stops all further calls.
		Assert.Equal(new List<string> { "changing #Speed", "changed #Speed" }, calls);
	}
	private static void Raise(Charts charts, string screenTag)
	{
		// Calls the non-public OnScreenTagChanging and then OnScreenTagChanged by reflection, so
		// changing is always recorded before changed.
		foreach (string name in new string[] { "OnScreenTagChanging", "OnScreenTagChanged" })
		    typeof(Charts).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(charts, new object[] { screenTag });
	}
	[Fact]
	public void UndeclaredScreenTagGivesNull()
	{
		ScreenTagItem.Values["Speed.Value"] = 5;
		// A value is stored under "Speed.Value", yet null is expected for "#Speed.Value". So a
		// value in ScreenTagItem alone is not enough for getScreenTagValue to return it.
		Assert.Null(Open(new Button()).getScreenTagValue("#Speed.Value"));
		ScreenTagItem.Values.Clear();
	}
}
}
