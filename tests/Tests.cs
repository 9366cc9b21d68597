// Tests through the project's own code.
using RENRAREN.URPModResources;
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Xunit;

public class Tests
{
    [Fact]
    public void SpanSetDataCopiesBytes()
    {
        var buffer = new ComputeBuffer(2, 4);
        buffer.SetData<float>([1, 2]);
        // Float 1 is 0x3F800000 and 2 is 0x40000000, stored little-endian, so the bytes read 0 0
        // 128 63 and then 0 0 0 64.
        Assert.Equal(new byte[] { 0, 0, 128, 63, 0, 0, 0, 64 }, buffer.Bytes);
    }

    [Fact]
    public void SetBufferDataWritesOnlyWhenExecuted()
    {
        var buffer = new ComputeBuffer(1, 4);
        var cmd = new CommandBuffer();
        cmd.SetBufferData<int>(buffer, [7]);
        // Before execution the target must still be all zeros, since the write is only queued as a
        // command.
        Assert.Equal(new byte[4], buffer.Bytes);
        Graphics.ExecuteCommandBuffer(cmd);
        Assert.Equal(new byte[] { 7, 0, 0, 0 }, buffer.Bytes);
    }

    [Theory]
    [InlineData(BuildTarget.Android, "")]
    [InlineData(BuildTarget.StandaloneWindows, "")]
    [InlineData(BuildTarget.StandaloneWindows64, "")]
    [InlineData(BuildTarget.iOS, "cannot recognize platform! defaulting to mobile quality...")]
    public void QualityWarnsOnlyForUnknownTargets(BuildTarget target, string log)
    {
        var output = new StringWriter();
        // Console is redirected because the stub Debug.LogWarning writes there; an empty expected
        // string means no warning at all.
        Console.SetOut(output);
        PlatformQualitySetter.OverrideQualitySettings(target);
        Assert.Equal(log, output.ToString().Trim());
    }

    [Fact]
    public void ShowWindowTwiceLeavesOneUtilityWindow()
    {
        URPModSetupUI.ShowWindow();
        URPModSetupUI.ShowWindow();
        // Both calls must reuse one window, and Shown must be true, which GetWindow alone does not
        // set in the stub.
        var w = Assert.Single(EditorWindow.Open);
        Assert.Equal(("URP Additional Asset Manager", true, true), (w.Title, w.Utility, w.Shown));
    }
}
