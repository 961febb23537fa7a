namespace DalleRio.Application.Menu;

/// <summary>
/// The allergens an item carries, one flag each.
/// </summary>
[Flags]
public enum Allergens
{
    None = 0,
    Gluten = 1,
    Crustaceans = 2,
    Egg = 4,
    Fish = 8,
    Peanuts = 16,
    Soya = 32,
    Milk = 64,
    Nuts = 128,
    Celery = 256,
    Mustard = 512,
    Sesame = 1024,
    Sulphite = 2048,
    Lupin = 4096,
    Molluscs = 8192
}
