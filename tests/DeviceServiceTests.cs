/*
 * Checks the device service against the database. Counting and paging apply text and status
 * filters, put the newest registration first and name each status code. The channel view lists
 * each device in use with its newest detection item. A device is then added, updated and deleted,
 * and starts in status 1.
 */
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

            // Text filters match parts of the texts, so "铷钟" finds two devices; the sixth argument
            // selects status 2; in the last count three partial filters together leave only the
            // third device.
            Assert.Equal(2, service.getTotalCount("铷钟", "", "", "", "", ""));
            Assert.Equal(1, service.getTotalCount("", "", "", "", "", "2"));
            Assert.Equal(1, service.getTotalCount("", "-01", "", "单位", "铯钟", ""));

            // Page 1 of size 2 holds the two latest registrations and page 2 the remaining one.
            List<DeviceDto> first = service.searchPage("", "", "", "", "", "", 1, 2);
            List<DeviceDto> second = service.searchPage("", "", "", "", "", "", 2, 2);
            Assert.Equal(new[] { "铯钟C", "铷钟B" }, first.Select(d => d.DevName));
            // Status 3 is named "已检测", 2 "检测中" and 1 "待检测".
            Assert.Equal(new[] { "已检测", "检测中" }, first.Select(d => d.StatusName));
            Assert.Equal("铷钟A", second.Single().DevName);
            Assert.Equal("待检测", second.Single().StatusName);
            Assert.Equal("2026-01-01 08:00:00", second.Single().RegTime);
        }

        [Fact]
        public void ChannelViewShowsEachBusyDeviceWithItsNewestItem()
        {
            long busy = Database.AddDevice("铷钟B", "B-01", "2", "3");
            Database.AddDevice("铷钟A", "A-01", "1");
            // The busy device gets two items; the view must show the later one, id 2 after the
            // truncate.
            Database.Execute("INSERT INTO r_detection_item (DEVICE_ID,START_TIME,END_TIME,STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,CHANNEL) VALUES (@p0,'2026-01-01 08:00:00','2026-01-02 08:00:00','1E-11','-3','-3','-3','3')", busy);
            Database.Execute("INSERT INTO r_detection_item (DEVICE_ID,START_TIME,END_TIME,STABILITY,ACCURACY,BOOT_FEATURE,AGE_RATE,CHANNEL) VALUES (@p0,'2026-02-01 08:00:00','2026-02-02 08:00:00','-2','-1','-3','5E-12','3')", busy);

            // The idle device in status 1 has no row in the view.
            DeviceView view = service.getDeviceByChannel().Single();
            Assert.Equal(busy, view.Id);
            Assert.Equal(2, view.DetectionItemId);
            Assert.Equal(new[] { "3", "铷钟B", "B-01", "铷钟B单位", "2026-02-01 08:00:00", "2026-02-02 08:00:00" },
                new[] { view.Channel, view.DevName, view.DevCode, view.CustomerDev, view.StartTime, view.EndTime });
            Assert.Equal(new[] { "-2", "-1", "-3", "5E-12" }, new[] { view.Stability, view.Accuracy, view.BootFeature, view.AgeRate });
        }

        [Fact]
        public void AddUpdateAndDeleteADevice()
        {
            // add returns the new id; the new device is listed with "待检测" and an empty channel.
            long id = service.add("铷钟", "铷频标", "R-1", "001", "张三", "计量院");
            Assert.Equal(0, service.update(id, "铷钟2", "铷频标", "R-2", "002", "李四", "计量所"));
            DeviceDto dto = service.searchPage("", "", "", "", "", "1", 1, 10).Single();
            Assert.Equal(new[] { "铷钟2", "铷频标", "R-2", "002", "李四", "计量所", "待检测", "" },
                new[] { dto.DevName, dto.DevTypeName, dto.DevModel, dto.DevCode, dto.CustomerName, dto.CustomerDev, dto.StatusName, dto.Channel });

            // After delete the unfiltered count is 0.
            Assert.Equal(0, service.delete(id));
            Assert.Equal(0, service.getTotalCount("", "", "", "", "", ""));
        }
    }
}
