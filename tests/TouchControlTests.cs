using Xunit;

public class TouchControlTests
{
    // Job 5: a touch puts the catcher at the finger's x clamped to -2.2 .. 2.2, a drag follows only inside that range,
    // and between rounds the catcher stays at the centre.
    [Fact]
    public void TouchPlacesAndDragFollowsInsideTheRange()
    {
        GameManager gm = Sahne.Baslat();
        UnityEngine.Transform tutamac = gm.TutamacScript_1.transform.parent;
        Sahne.Komutlar("touch 900");
        Assert.Equal(0f, tutamac.position.x, 3);

        Sahne.Komutlar("click OyunAcKapa", "touch 1000");
        Assert.Equal(2.2f, tutamac.position.x, 3);
        Sahne.Komutlar("touch 90");
        Assert.Equal(-2.2f, tutamac.position.x, 3);
        Sahne.Komutlar("touch 720");
        Assert.Equal(1f, tutamac.position.x, 3);
        Sahne.Komutlar("drag 810");
        Assert.Equal(1.5f, tutamac.position.x, 3);
        Sahne.Komutlar("drag 1000");
        Assert.Equal(1.5f, tutamac.position.x, 3);
    }
}
