/*
 * Drives the editor on scripted console input and checks the drawn renderer names, then checks the
 * lookup against every enum value.
 */
using System;
using System.IO;
using Dalbedor.CloudSystem;
using Xunit;

public class Tests
{
    [Fact]
    public void MenuItemThenInspectorAndSceneViewDrawTheChosenRenderer()
    {
        StringWriter output = new StringWriter();
        // The empty first line keeps the first renderer for one repaint, and the second line
        // switches it; Peek then finds no input and the loop ends.
        Console.SetIn(new StringReader("\nShurikenTint\n"));
        Console.SetOut(output);

        typeof(CS_Cloud).Assembly.EntryPoint.Invoke(null, null);

        Assert.Equal("Cloud drawn by CS_CustomTintRenderer\nCloud drawn by CS_ShurikenTintRenderer\n", output.ToString());
    }

    [Fact]
    public void LookupGivesEachValuesRendererAndNullForAnyOther()
    {
        CS_CloudRendererTypeLookup lookup = new CS_CloudRendererTypeLookup();

        foreach (CloudRendererTypeEnum value in Enum.GetValues<CloudRendererTypeEnum>())
        {
            Assert.Equal("CS_" + value + "Renderer", lookup.TypeForCloudSystemRendererEnum(value).Name);
        }
        // Ninety-nine matches no declared value, so the lookup must give null.
        Assert.Null(lookup.TypeForCloudSystemRendererEnum((CloudRendererTypeEnum)99));
    }
}
