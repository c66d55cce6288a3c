/*
 * Screen logic for a document: the Document setter stores the window in a static field and finds
 * Button16 by name, and the static window helpers then act on that window. Screen-tag lookup here
 * always returns null, so getScreenTagValue always ends in its catch and yields null. Each change
 * event keeps at most one subscription per method-and-target pair. Dispose releases the button and
 * clears the shared window.
 */
using Graphics;
using Kernel.Tag;
using LanguageEditor;
using Kernel.AppClient;
using System.Linq;
using System;
using Graphics.Objects.ScriptObjects;
namespace ValroVo.CustomLogic
{
public class Charts : IDocumentLogic,IDisposable
{
	#region Document
	/// <summary>
	/// Static, so every instance shares one window, and Dispose on any instance clears it for all
	/// of them.
	/// </summary>
	private static IGWindow m_oWindow;
	private static bool IsRunningWeb = false;
	public IGDocumentWrapper Document
	{
		set
		{
			// Must run before any window helper is used; until then they throw on the null window.
			m_oWindow = value.getWindow();
			
// A null lookup result casts to null, which Dispose checks for; an object of another type makes
// the cast throw.
m_Button16 = (IButton)value.getScriptGraphicObjectByName("Button16");
		}
	}
#endregion
#region Window
	#region Keyworded members 
		private static IGWindow Window
		{
			get { return m_oWindow; }
		}
		private static double Width
		{
			get { return m_oWindow.Width; }
			set { m_oWindow.Width = value; }
		}
		private static double Height
		{
			get { return m_oWindow.Height; }
			set { m_oWindow.Height = value; }
		}
		private static double Left
		{
			get { return m_oWindow.Left; }
			set { m_oWindow.Left = value; }
		}
		private static double Top
		{
			get { return m_oWindow.Top; }
			set { m_oWindow.Top = value; }
		}
		private static string Title
		{
			get { return m_oWindow.Title; }
			set { m_oWindow.Title = value; }
		}
		private static void Maximize()
		{
			m_oWindow.Maximize();
		}
		private static void Minimize()
		{
			m_oWindow.Minimize();
		}
		private static void Restore()
		{
			m_oWindow.Restore();
		}
		private static void Close()
		{
			m_oWindow.Close();
		}
		private static void Print(string title)
		{
			m_oWindow.Print(title);
		}
	#endregion
#endregion
#region GraphicObjects
	private  IButton m_Button16;
	private  IButton Button16
	{
		get { return m_Button16;  }
	}
#endregion
#region indexers
	#region ScreenTag Indexer
	public void setScreenTag(string varName,ScriptTagWrapper tag)
	{
	}
	public ScriptTagWrapper getScreenTag(string varName)
	{
		return null;
	}
	#endregion
	#region ScreenTag Type Indexer
	/// <summary>
	/// Meant to turn "#Motor.Speed" into the last '/' segment of Motor's tag name plus ".Speed",
	/// but getScreenTag returns null, so reading _Name throws and the catch returns null.
	/// </summary>
	public object getScreenTagValue(string screenTagExpr) {
		try
		{
			string[] parts={screenTagExpr};
			if(screenTagExpr.Contains('.'))
			    parts = screenTagExpr.Split('.');
			string l_name = getScreenTag(parts[0].Replace("#",""))._Name.Split('/').Last();
			for(int i=1;i<parts.Length;i++)
			    l_name = l_name +"." + parts[i];
			return ScreenTagItem.NormalizeRuntimeCall(l_name);
		}
		catch
		{
		}
		return null;
	}
	#endregion
#endregion
#region runtime fields
#endregion
#region ScreenTags Changing/Changed
	public event ScreenTagChangingHandler ScreenTagChanging;
	/// <summary>
	/// Removing any earlier copy of the same handler first keeps it from being called twice.
	/// </summary>
	public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if(ScreenTagChanging == null)
		    ScreenTagChanging += handler;
		else
		{
			UnregisterOnScreenTagChanging(handler);
			ScreenTagChanging += handler;
		}
	}
	public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if(ScreenTagChanging != null)
		{
			foreach (ScreenTagChangingHandler existingHandler in ScreenTagChanging.GetInvocationList())
			{
				// Matches by method and target, so a new delegate for the same method still counts
				// as a duplicate; GetInvocationList gives a separate array, so removing entries
				// inside the loop is allowed.
				if(existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
				    ScreenTagChanging -= existingHandler;
			}
		}
	}
	private void OnScreenTagChanging(string screenTag)
	{
		if(ScreenTagChanging != null)
		    ScreenTagChanging(screenTag);
	}
	public event ScreenTagChangedHandler ScreenTagChanged;
	public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if(ScreenTagChanged == null)
		    ScreenTagChanged += handler;
		else
		{
			// Same rule as the changing event: at most one entry per handler.
			UnregisterOnScreenTagChanged(handler);
			ScreenTagChanged += handler;
		}
	}
	public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if(ScreenTagChanged != null)
		{
			foreach (ScreenTagChangedHandler existingHandler in ScreenTagChanged.GetInvocationList())
			{
				if(existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
				    ScreenTagChanged -= existingHandler;
			}
		}
	}
	private void OnScreenTagChanged(string screenTag)
	{
		if(ScreenTagChanged != null)
		    ScreenTagChanged(screenTag);
	}
#endregion
	#region IDisposable Members
	/// <summary>
	/// Clearing the static window leaves the helpers of every instance unusable until Document is
	/// set again.
	/// </summary>
	public void Dispose()
	{
		if(Button16 != null)
		    Button16.Dispose();
		m_oWindow = null;
	}
	#endregion
	/// <summary>
	/// The tag argument is ignored; the result is the runtime text for the key "History Charts".
	/// </summary>
	public object Func____4a7ceb94_9e31_49cc_9da1_727babfda71a(ITagProperty[] Dynamic_Tag_Var_For_Script)
	{
		 return LanguageRuntime.GetValue("History Charts"); 
	}
	/// <summary>
	/// Empty arrays mean this text depends on no tags, so no tag change needs to refresh it.
	/// </summary>
	public ITagProperty[] GetTags4a7ceb94_9e31_49cc_9da1_727babfda71a()
	{
		 return (new ITagProperty[] { }); 
	}
	public ITagProperty[] GetScreenTags4a7ceb94_9e31_49cc_9da1_727babfda71a()
	{
		 return (new ITagProperty[] { }); 
	}
	public object Func____337a9482_d786_4e27_a13b_b4a8784a97f7(ITagProperty[] Dynamic_Tag_Var_For_Script)
	{
		 return LanguageRuntime.GetValue("Button"); 
	}
	public ITagProperty[] GetTags337a9482_d786_4e27_a13b_b4a8784a97f7()
	{
		 return (new ITagProperty[] { }); 
	}
	public ITagProperty[] GetScreenTags337a9482_d786_4e27_a13b_b4a8784a97f7()
	{
		 return (new ITagProperty[] { }); 
	}
	#region Logic
		/// <summary>
		/// Runs the "Startup" service client when the logical unit starts.
		/// </summary>
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");		 
		}
	#endregion
}
}
