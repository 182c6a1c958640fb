/// <summary>
/// Persistence contract with separate save and load steps.
/// </summary>
public interface Storage
{
  void save();
  void load ();
}
