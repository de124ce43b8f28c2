namespace Valnotia
{
	/// <summary>
	/// A named parameter value, independent of the engine; DBMS turns it into the provider's own
	/// parameter.
	/// </summary>
	public class DBMSIndParameter
	{
		public string parameterName;
		public object Value;

		public DBMSIndParameter(string parameterName, object Value)
		{
			this.parameterName = parameterName;
			this.Value = Value;
		}
	}
}
