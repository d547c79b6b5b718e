/*
 * Drives the material, texture and blend-shape scripts through frames and taps, reading the result
 * off tagged Renderer blocks and skinned meshes. Tint makes materials whose red channel alone
 * shows how far a blend has gone.
 */
using UnityEngine;
using Xunit;

public class FormLookTests : SceneTest
{
    static Renderer Block(string tag)
    {
        var block = Prop<Renderer>();
        block.tag = tag;
        return block;
    }

    /// <summary>
    /// Red and blue always sum to one, so the r channel alone tells how far a colour sits between
    /// Tint(0) and Tint(1).
    /// </summary>
    static Material Tint(float red) => new Material { color = new Color(red, 0f, 1f - red) };

    [Fact]
    public void MaterialChangeBlendsTheBoxesTowardTheFormsMaterialFromEachTap()
    {
        var level = new Level();
        var box = Block("box");
        var looks = Prop<material_change>();
        looks.material1 = Tint(1f);
        looks.material2 = Tint(0f);
        // Fifty frames take the boxes halfway, r 0.5; after the tap, nine frames reach r 0.9 and a
        // hundred more end at r 0, the colour of material2.
        Engine.Run(50);
        Assert.Equal(0.5f, box.material.color.r, 2);
        level.Tap();
        Engine.Run(9);
        Assert.Equal(0.9f, box.material.color.r, 2);
        Engine.Run(100);
        Assert.Equal(0f, box.material.color.r, 2);
        looks.lerp_reset();
        Assert.Equal(0f, looks.lerp);
    }

    [Fact]
    public void SnowLevelDriftsWithTheFormWithinMinusOneToOne()
    {
        var level = new Level();
        var box = Block("box");
        var snow = Prop<snow_material_change>();
        // The snow level reads 0.5 after 50 frames and sits at -1 by 250; after a tap, 49 frames
        // bring it back to -0.5, so it moves both ways with the form.
        Engine.Run(50);
        Assert.Equal(0.5f, box.material.GetFloat("_SnowLevel"), 2);
        Engine.Run(200);
        Assert.Equal(-1f, snow.platform_snow_value);
        level.Tap();
        Engine.Run(49);
        Assert.Equal(-0.5f, box.material.GetFloat("_SnowLevel"), 2);
    }

    [Fact]
    public void PlatformMoveSwapsItsTexturesOnSpaceAndRises()
    {
        var level = new Level();
        Block("box");
        var platform = Prop<platfrom_move>();
        Prop<Renderer>().transform.SetParent(platform.transform);
        platform.tex = new[] { new Texture(), new Texture() };
        Engine.Step();
        level.Tap();
        var child = platform.transform.GetChild(0).GetComponent<Renderer>();
        // The texture swap is checked straight after each tap, with no frame stepped in between.
        Assert.Same(platform.tex[1], child.material.mainTexture);
        level.Tap();
        Assert.Same(platform.tex[0], child.material.mainTexture);
        Assert.Equal(3 * 0.005f, platform.transform.position.y, 4);
    }

    [Fact]
    public void ChangMaAndChangMa1SwapTheirBlocksMaterialsOnEachClick()
    {
        var blocks = new[] { Block("boxs"), Block("base") };
        var materials = new[] { Tint(1f), Tint(0f) };
        // Both scripts share one materials array, so each click must put both blocks on the same
        // entry.
        Prop<chang_ma>().materials = materials;
        Prop<chang_ma1>().materials = materials;
        Engine.Step();
        Input.Click();
        // Each Input.Click is followed by Engine.Step before the materials are checked.
        Engine.Step();
        Assert.All(blocks, b => Assert.Same(materials[0], b.material));
        Input.Click();
        Engine.Step();
        Assert.All(blocks, b => Assert.Same(materials[1], b.material));
    }

    [Fact]
    public void IceShapeFollowsTheBlendedFormAndShowsShapeTwoWhileFalling()
    {
        var level = new Level();
        var ice = Prop<ice_code>(typeof(SkinnedMeshRenderer));
        level.Tap();
        Engine.Run(5);
        // blends is static and read on the class; at 40, shape 0 weighs 20, and five frames later
        // blends reaches 100.
        Assert.Equal(40, ice_code.blends);
        Assert.Equal(20f, ice.smobjects.GetBlendShapeWeight(0));
        Engine.Run(5);
        Assert.Equal(100, ice_code.blends);

        // One step with a downward velocity moves the whole weight to shape 2 and clears shape 0.
        level.player.GetComponent<Rigidbody>().velocity = new Vector3(0f, -2f, 0f);
        Engine.Step();
        Assert.Equal(100f, ice.smobjects.GetBlendShapeWeight(2));
        Assert.Equal(0f, ice.smobjects.GetBlendShapeWeight(0));
    }
}
