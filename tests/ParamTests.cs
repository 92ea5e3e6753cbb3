/*
 * Exercises the parameter calls against a working set and a committed set. Values changed after
 * CommitParameters read back at once, and RestoreParameters brings back the committed ones. Single
 * and batch calls report failure as false or -1 and leave the cause in the last Win32 error.
 * TestParams reports which entry of a batch is invalid.
 */
using System.Runtime.InteropServices;
using Terminal.API;
using Xunit;

public class ParamTests {
    [Fact]
    public void ParamsReadBackAndRestoreReturnsToTheCommittedValues() {
        Assert.True(Param.SetDefaultsFactory());
        Assert.True(Param.SetCode39Enable(1));
        Assert.True(Param.SetCode128MinMaxLength(4, 20));
        Assert.True(Param.CommitParameters());

        Assert.True(Param.SetCode39Enable(0));
        Assert.True(Param.SetCode128MinMaxLength(1, 2));
        Assert.Equal(0, Param.GetCode39Enable());
        Assert.Equal(2, Param.GetCode128MaxLength());

        Assert.True(Param.RestoreParameters());
        Assert.Equal(1, Param.GetCode39Enable());
        Assert.Equal(4, Param.GetCode128MinLength());
        Assert.Equal(20, Param.GetCode128MaxLength());

        Assert.True(Param.SetDefaultsMaximum());
        // SetDefaultsMaximum puts CODE39_ENABLE at its upper limit, 0xFFFF.
        Assert.Equal(0xFFFF, Param.GetCode39Enable());
    }

    [Fact]
    public void BadIndexOrValueFailsWithItsErrorCode() {
        // 0x10000 is one past the 0xFFFF maximum, so the set fails with ParamMax, while -1 falls
        // below the minimum and gives ParamMin.
        Assert.False(DcdAPI.SetParam(Param.CODE39_ENABLE, 0x10000));
        Assert.Equal(DcdErrorCode.ParamMax, (DcdErrorCode)Marshal.GetLastWin32Error());
        Assert.False(DcdAPI.SetParam(Param.CODE39_ENABLE, -1));
        Assert.Equal(DcdErrorCode.ParamMin, (DcdErrorCode)Marshal.GetLastWin32Error());
        Assert.Equal(-1, DcdAPI.GetParam(0x10000));
        Assert.Equal(DcdErrorCode.ParamIndex, (DcdErrorCode)Marshal.GetLastWin32Error());
    }

    [Fact]
    public void BatchParamsRoundTripAndTestFindsTheBadEntry() {
        DcdParam[] set = { new DcdParam { index = Param.GOOD_READ_TONE, val = 3 },
                           new DcdParam { index = Param.CODE93_MIN_LENGTH, val = 6 } };
        Assert.True(DcdAPI.SetParams(set));
        DcdParam[] get = { new DcdParam { index = Param.GOOD_READ_TONE },
                           new DcdParam { index = Param.CODE93_MIN_LENGTH } };
        Assert.True(DcdAPI.GetParams(get));
        Assert.Equal(3, get[0].val);
        Assert.Equal(6, get[1].val);

        // TestParams returns -1 when every entry is valid, else the index of the invalid one; here
        // entry 1 carries 0x10000, so it returns 1.
        Assert.Equal(-1, DcdAPI.TestParams(set));
        DcdParam[] bad = { set[0], new DcdParam { index = Param.GOOD_READ_TONE, val = 0x10000 } };
        Assert.Equal(1, DcdAPI.TestParams(bad));
        Assert.False(DcdAPI.SetParams(bad));
        // The tone still reads 3, the value from the earlier successful batch.
        Assert.Equal(3, Param.GetGoodReadTone());

        DcdParamLimit[] limits = { new DcdParamLimit { index = Param.GOOD_READ_TONE } };
        Assert.True(DcdAPI.GetParamLimits(limits));
        Assert.Equal(0, limits[0].min);
        Assert.Equal(0xFFFF, limits[0].max);
        // An index of -1 has no limits, so the whole call returns false.
        Assert.False(DcdAPI.GetParamLimits(new[] { new DcdParamLimit { index = -1 } }));
    }
}
