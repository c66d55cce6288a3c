// Stand-in for the HMI runtime's libraries that load a screen's logic: plain classes, no rendering.
using System;
using System.Collections.Generic;
namespace Graphics
{
	public interface IDocumentLogic
	{
		IGDocumentWrapper Document { set; }
	}
	public interface IGDocumentWrapper
	{
		IGWindow getWindow();
		object getScriptGraphicObjectByName(string name);
	}
	public interface IGWindow
	{
		double Width { get; set; }
		double Height { get; set; }
		double Left { get; set; }
		double Top { get; set; }
		string Title { get; set; }
		void Maximize();
		void Minimize();
		void Restore();
		void Close();
		void Print(string title);
	}
	public class GDocumentWrapper : IGDocumentWrapper
	{
		private IGWindow m_oWindow;
		public Dictionary<string, object> Objects = new Dictionary<string, object>();
		public GDocumentWrapper(IGWindow window)
		{
			m_oWindow = window;
		}
		public IGWindow getWindow()
		{
			return m_oWindow;
		}
		public object getScriptGraphicObjectByName(string name)
		{
			object graphicObject;
			Objects.TryGetValue(name, out graphicObject);
			return graphicObject;
		}
	}
	// A window that is shown nowhere: it keeps its place and title only.
	public class GWindow : IGWindow
	{
		public double Width { get; set; }
		public double Height { get; set; }
		public double Left { get; set; }
		public double Top { get; set; }
		public string Title { get; set; }
		public void Maximize() { }
		public void Minimize() { }
		public void Restore() { }
		public void Close() { }
		public void Print(string title) { }
	}
}
namespace Graphics.Objects.ScriptObjects
{
	public interface IButton : IDisposable
	{
	}
	public class Button : IButton
	{
		public bool IsDisposed { get; private set; }
		public void Dispose()
		{
			IsDisposed = true;
		}
	}
}
namespace Kernel.Tag
{
	public interface ITagProperty
	{
	}
	public class ScriptTagWrapper
	{
		public string _Name { get; set; }
	}
	public delegate void ScreenTagChangingHandler(string screenTag);
	public delegate void ScreenTagChangedHandler(string screenTag);
	public static class ScreenTagItem
	{
		public static Dictionary<string, object> Values = new Dictionary<string, object>();
		public static object NormalizeRuntimeCall(string name)
		{
			object value;
			Values.TryGetValue(name, out value);
			return value;
		}
	}
}
namespace Kernel.Logic
{
	public interface ILogicalUnit
	{
	}
}
namespace Kernel.AppClient
{
	public static class RunServiceClientHelper
	{
		public static List<string> Runs = new List<string>();
		public static void RunServiceClient(string name)
		{
			Runs.Add(name);
		}
	}
}
namespace LanguageEditor
{
	public static class LanguageRuntime
	{
		// The current language's translations, filled by the runtime.
		public static Dictionary<string, string> Texts = new Dictionary<string, string>();
		public static string GetValue(string text)
		{
			string translation;
			return Texts.TryGetValue(text, out translation) ? translation : text;
		}
	}
}
