/// <summary>
/// Names shown on the panels, in English, the one language the game has here. cargo is indexed by
/// cargo type (0-32), factory by FactoryPanel.factory_index (0-24).
/// </summary>
public class LanguageBase
{
    public static LanguageBase language = new LanguageBase();

    // Where an economy step in GameScript names its output, the cargo carries that name.
    public string[] cargo = new string[]
    {
        "Steel",
        "Concrete",
        "Reinforcement",
        "Bricks",
        "Casting",
        "Cord",
        "Beams",
        "Pulley 2",
        "Machined parts",
        "Power grid",
        "Fuel",
        "Gasoline",
        "Cast parts",
        "Thin cog",
        "Double cog",
        "Core blanks",
        "Core",
        "Sheet metal",
        "Plates",
        "Cog 1",
        "Cog 2",
        "Pinion",
        "Crown",
        "Pulley",
        "Gear",
        "Bushing",
        "Bearing",
        "Machine",
        "Water",
        "Pure water",
        "Reinforced concrete",
        "Rubber",
        "Methanol"
    };

    public string[] factory = new string[]
    {
        "Power plant",
        "Refinery",
        "Fuel depot",
        "Airfield",
        "Steel works",
        "Workshop",
        "Fuel plant",
        "Rolling mill",
        "Assembly plant",
        "Machine works",
        "Building yard",
        "Stamping plant",
        "Light stamping plant",
        "Processing plant",
        "Forge",
        "Foundry",
        "Casting plant",
        "Brickworks",
        "Beam plant",
        "Machine assembly",
        "Water plant",
        "Concrete plant",
        "Rubber plant",
        "Filling station",
        "Methanol plant"
    };
}
