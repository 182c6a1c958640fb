/// <summary>
/// Something for sale, with a text description and an integer price.
/// </summary>
public interface IBuyable
{
  string description { get; }
  int price { get; }
}
