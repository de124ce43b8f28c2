namespace Valnotia.Internal
{
	/// <summary>
	/// A parsed script version, the counterpart of the version text in IVersionSupported. Nothing
	/// declares members on it yet.
	/// </summary>
	class Versioning
	{
	}
}
