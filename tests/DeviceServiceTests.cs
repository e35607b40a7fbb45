using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    public class DeviceServiceTests
    {
        private readonly DeviceServiceImpl service = new DeviceServiceImpl();

        public DeviceServiceTests()
        {
            Database.Reset();
        }

        [Fact]
        public void ListFiltersPagesNewestFirstAndNamesTheStatus()
        {
            Database.AddDevice("铷钟A", "A-01", "1", "", "2026-01-01 08:00:00");
            Database.AddDevice("铷钟B", "B-01", "2", "3", "2026-01-02 08:00:00");
            Database.AddDevice("铯钟C", "C-01", "3", "", "2026-01-03 08:00:00");

            Assert.Equal(2, service.getTotalCount("铷钟", "", "", "", "", ""));
            Assert.Equal(1, service.getTotalCount("", "", "", "", "", "2"));
            Assert.Equal(1, service.getTotalCount("", "-01", "", "单位", "铯钟", ""));

            List<DeviceDto> first = service.searchPage("", "", "", "", "", "", 1, 2);
            List<DeviceDto> second = service.searchPage("", "", "", "", "", "", 2, 2);
            Assert.Equal(new[] { "铯钟C", "铷钟B" }, first.Select(d => d.DevName));
            Assert.Equal(new[] { "已检测", "检测中" }, first.Select(d => d.StatusName));
            Assert.Equal("铷钟A", second.Single().DevName);
            Assert.Equal("待检测", second.Single().StatusName);
            Assert.Equal("2026-01-01 08:00:00", second.Single().RegTime);
        }
    }
}
