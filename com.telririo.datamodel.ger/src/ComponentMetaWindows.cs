using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	///<summary>
	/// Helper class to encapsulate the metawindows of a component.
	///</summary>
	public class ComponentMetaWindows
	{
		private readonly OfficeGenericComponent component;

		///<summary>
		/// Gets if the component has been initialized with metawindowss.
		///</summary>
		public bool HasWindow
		{
			// Reads the component's MetaWindowList directly, so a window added elsewhere also
			// counts here.
			get { return this.component.MetaWindowList.Count > 0; }
		}

		///<summary>
		/// Gets the first metawindow in the list.
		///</summary>
		public OfficeMetaWindow FirstWindow
		{
			get { return this.HasWindow ? this.component.MetaWindowList[0] : null; }
		}

		///<summary>
		/// Initializes a new instance wrapping the given component.
		///</summary>
		///<param name="wrappedComponent">The component whose metawindows are encapsulated</param>
		public ComponentMetaWindows(OfficeGenericComponent wrappedComponent)
		{
			this.component = wrappedComponent;
		}

		///<summary>
		/// Release the windows before building component metawindows to avoid leftover windows.
		///</summary>
		public void Clear()
		{
			// Clears the component's list itself, not a copy.
			this.component.MetaWindowList.Clear();
		}

		///<summary>
		/// Adds a window to the window list.
		///</summary>
		///<param name="windowToAdd">The window to add</param>
		public void Add(OfficeMetaWindow windowToAdd)
		{
			this.component.MetaWindowList.Add(windowToAdd);
		}

		///<summary>
		/// Determines if the given windowdef is: null or empty
		///</summary>
		///<param name="metaWindow">The window to check</param>
		///<param name="component">The component the window belongs to</param>
		///<returns>True if the window is null or empty</returns>
		public static bool WindowDefIsNullOrEmpty(OfficeMetaWindow metaWindow, OfficeGenericComponent component)
		{
			// if the metawindow is null or if editorlist of metawindowpages is empty then who cares about the name
			return (metaWindow == null) || metaWindow.IsEmpty(component);
		}
	}
}
