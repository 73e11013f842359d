using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// An application-specific adapter class that acts as a middle-man between the 
	/// ISearchableControl (a general control that can provide search functionality, 
	/// returning either 0 or 1 records), and this application.  
	/// </summary>		
	public abstract class SearchableControlProvider
	{
		/// <summary>
		/// Data members and properties related to ISearchableControl management
		/// </summary>
		private ISearchableControl controller;

		/// <summary>
		/// Gets the control that this provider is attached to.
		/// </summary>
		public Control AttachedTo
		{
			// Null whenever the searchable control is not hosted, including before the first
			// AttachTo and after Detach.
			get
			{
				return controller.SearchableControl.Parent;
			}
		}

		/// <summary>
		/// Gets/Sets the search text for this provider instance.
		/// </summary>
		public string SearchText
		{
			get 
			{
				return controller.SearchText;
			}
			set
			{
				controller.SearchText = value;
			}
		}

		/// <summary>
		/// Sets the search context from the attached queriable column.
		/// </summary>
		public abstract void SetSearchContext( Column column );

		/// <summary>
		/// Provides a reference to the ISearchableControl wrapped by this provider
		/// </summary>
		protected ISearchableControl Controller
		{
			get
			{
				return controller;
			}
		}

		/// <summary>
		/// Data members and properties related to the KSQM data layer
		/// </summary>
		private DbClient dbClient;
		/// <summary>
		/// Created once in the constructor and never replaced, so it also serves as the lock object
		/// for the selected-value handler.
		/// </summary>
		private Query query;

		/// <summary>
		/// Gets a DbClient that is scoped to the lifetime of this provider.
		/// </summary>
		protected DbClient DBClient
		{
			get
			{
				return dbClient;
			}
		}

		/// <summary>
		/// Used when doing a search to pass the search details onto KSQM
		/// </summary>
		protected Query Query
		{
			get
			{
				return query;
			}
		}

		/// <summary>
		/// Constructs a SearchableControlProvider
		/// </summary>
		/// <param name="controller">The searchable control supported by this provider.</param>
		/// <param name="dbClient">The database client used for searching.</param>
		public SearchableControlProvider( ISearchableControl controller, DbClient dbClient )
		{
			// The DbClient is stored as given; this class never checks it for null.
			this.dbClient = dbClient;

			// Store a reference to the ISearchableControl instance that this provider
			// will support.
			this.controller = controller;

			// Initialize the delegate that will be used when a search needs to be performed
			controller.SearchHandler = new SearchHandler( StartSearch );

			// Register the delegates we'll need to support the ISearchableControl interface
			controller.SearchTextChanged += new System.EventHandler( controller_SearchTextChanged );
			// These handlers are never removed here, so the controller keeps this provider
			// reachable for as long as the controller lives.
			controller.SelectedValueChanged += new System.EventHandler( controller_SelectedValueChanged );
			controller.ValueSelected += new System.EventHandler( controller_ValueSelected );

			// Set the default summary headings
			controller.SummaryHeadings = new string[]{""};

			// initialize the base query
			query = new Query(null);
		}

		/// <summary>
		/// Adds the searchable control to the specified parent and hooks up
		/// the appropriate calls to the actions specific to this control provider.
		/// </summary>
		/// <param name="parent">The container control to host the searchable control.</param>
		public void AttachTo( Control parent )
		{
			// Attaching to the current parent again does nothing and raises no events. A null
			// parent differs from an attached control's parent and then fails at parent.Controls.
			if ( parent != controller.SearchableControl.Parent )
			{
				// We're changing containers so fire the before event
				EventArgs args = new EventArgs();
				// The before event fires while the control is still in its old container, so
				// handlers see the old AttachedTo. Adding to the new parent then moves the
				// control, because a WinForms control has only one parent.
				OnBeforeAttachmentChange( args );

				// Add the searchable control to the new parent
				parent.Controls.Add( controller.SearchableControl );
				controller.SearchableControl.Dock = DockStyle.Fill;
				// The host takes the searchable control's height, so the host is sized by the
				// editor and not the other way round.
				parent.Height = controller.SearchableControl.Height;

				// Hook up the searching from the supplied control
				controller.SearchHandler = new SearchHandler( StartSearch );

				// Fire the after event
				OnAfterAttachmentChange( args );
			}
		}

		/// <summary>
		/// Removes the searchable control from its current parent control.
		/// </summary>
		public void Detach()
		{
			// Detaching an unparented control is a no-op and raises no events.
			if ( controller.SearchableControl.Parent != null )
			{
				EventArgs args = new EventArgs();
				// Results are hidden before the before event, so any snapshot taken by a handler
				// shows the editor without its results.
				controller.HideResults();
				OnBeforeAttachmentChange( args );
				controller.SearchableControl.Parent.Controls.Remove( controller.SearchableControl );
				// After this, AttachedTo is null, so handlers that compare it with themselves no
				// longer match.
				OnAfterAttachmentChange( args );
			}
		}

		/// <summary>
		/// Draws the editor control to the provided bitmap.  The parameters x and y provide a translation.
		/// </summary>
		public virtual void DrawEditorToBitmap( Bitmap bmp, int x, int y )
		{
			Controller.DrawEditorToBitmap( bmp, x, y );
		}

		/// <summary>
		/// Forces the attached control to begin a search using the current search text
		/// </summary>
		public void ForceSearch()
		{
			controller.ForceSearch();
		}

		/// <summary>
		/// Causes the attached ISearchableControl to exceute its Click handler.
		/// </summary>
		public void PerformClick()
		{
			controller.PerformClick();
		}

		#region Synchronized Public Events

		public event EventHandler AfterAttachmentChange;

		public event EventHandler BeforeAttachmentChange;

		public event EventHandler ValueSelected;

		public event EventHandler SearchTextChanged;

		#endregion

		#region Event Invokers

		/// <summary>
		/// This method raises the AfterAttachmentChanged event
		/// </summary>
		protected void OnAfterAttachmentChange( EventArgs e )
		{
			if ( AfterAttachmentChange != null )
			{
				// Raised on the calling thread; the null check and the call read the field twice,
				// so the handler list can change in between.
				AfterAttachmentChange( this, e );
			}
		}

		/// <summary>
		/// This method raises the BeforeAttachmentChanged event.
		/// </summary>
		protected void OnBeforeAttachmentChange( EventArgs e )
		{
			if ( BeforeAttachmentChange != null )
			{
				BeforeAttachmentChange( this, e );
			}
		}

		/// <summary>
		/// This method raises the SearchTextChanged event
		/// </summary>
		protected void OnSearchTextChanged( EventArgs e )
		{
			if ( SearchTextChanged != null )
			{
				SearchTextChanged( this, e );
			}
		}

		/// <summary>
		/// This method raises the ValueSelected event
		/// </summary>
		protected void OnValueSelected( EventArgs e )
		{
			if ( ValueSelected != null )
			{
				ValueSelected( this, e );
			}
		}
		#endregion

		#region ISearchableControl Event handlers

		/// <summary>
		/// Event handler for the SearchTextChanged event exposed by ISearchableControl.  The
		/// handler simply "bubbles up" the event for consumption by another object.
		/// </summary>
		private void controller_SearchTextChanged( object sender, EventArgs e )
		{
			OnSearchTextChanged( e );
		}
		
		/// <summary>
		/// Event handler for the SelectedValueChanged event exposed by ISearchableControl.
		/// Sets the summary description to the current search text.
		/// </summary>
		private void controller_SelectedValueChanged( object sender, EventArgs e )
		{
			lock (query)
			{
				// The summary heading is blank, matching the single empty default heading set in
				// the constructor.
				Controller.SetSummaryDescription( "", Controller.SearchText );
			}
		}

		/// <summary>
		/// Event handler for the ValueSelected event exposed by ISearchableControl.  The
		/// handler simply "bubbles up" the event for consumption by another object.
		/// </summary>
		private void controller_ValueSelected( object sender, EventArgs e )
		{
			OnValueSelected( e );
		}

		/// <summary>
		/// This method wraps a call to the abstract Search method to provide a delegate
		/// to the ISearchableControl interface.  This delegate provides a way for the 
		/// ISearchableControl to communicate the search to this provider, and is the 
		/// avenue by which searching is actually achieved.
		/// </summary>
		protected IDataReader StartSearch( string value )
		{
			// The cast has no effect at runtime because Search already returns IDataReader.
			// Subclasses may return null, and that null is passed straight on to the control.
			return (IDataReader) Search( value );
		}
		#endregion

		#region Methods That Must be Implemented In Subclasses

		/// <summary>
		/// The main searching method, to be implemented in subclasses.  Performs the search
		/// and returns the results in a reader.
		/// </summary>
		/// <returns>An IDataReader containing the results of the attempted search.</returns>
		protected abstract IDataReader Search( string value );

		#endregion
	}
}
