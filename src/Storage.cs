/// <summary>
/// Persistence contract with separate save and load steps.
/// </summary>
public interface Storage
{
  /// <summary>
  /// Prefix of the keys this storage saves under.
  /// </summary>
  const string _title = "Storage";

  void save();
  void load ();
}
