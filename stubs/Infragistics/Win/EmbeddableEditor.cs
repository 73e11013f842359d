// A replacement written for this project: the embeddable editors of Infragistics.Win, reduced to
// the value a cell's editor holds while it is edited.
namespace Infragistics.Win
{
	public abstract class EmbeddableEditorOwnerBase
	{
	}

	public abstract class EmbeddableEditorBase
	{
		protected EmbeddableEditorBase() { }

		protected EmbeddableEditorBase(EmbeddableEditorOwnerBase owner) { Owner = owner; }

		public EmbeddableEditorOwnerBase Owner { get; private set; }

		public virtual object Value { get; set; }
	}

	public class EditorWithCombo : EmbeddableEditorBase
	{
		public EditorWithCombo(EmbeddableEditorOwnerBase owner) : base(owner) { }
	}
}
