namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// The value side of a comparison, written as a SQL literal and stored as a string.
	/// </summary>
	public interface IOperationValue : ITextWritable
	{
		object Value { get; }

		string StringSerialize();
		void StringDeserialize(string serializedData);
	}
}
