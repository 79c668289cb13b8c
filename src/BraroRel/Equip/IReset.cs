namespace BraroRel.Equip
{
	/// <summary>
	/// A component that can put back what a cutscene changed on it.
	/// </summary>
	public interface IReset
	{
		void Reset();
	}
}
