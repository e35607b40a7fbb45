/*
 * Checks the detection-item service against the database. Adding a run marks the instrument as
 * being tested on the run's channel. Updating rewrites only that instrument's latest run. The
 * partial update calls write only the values given. Reads return runs by id, by instrument or all,
 * and stopping frees the instrument and either ends the run or deletes it with its readings.
 * AddRun fills the same measurement values every time, so only times, instrument and channel vary.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Linq;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The calls the single-channel measuring program makes on r_detection_item.
    /// </summary>
    public class DetectionItemServiceTests
    {
        private readonly DetectionItemServiceImpl service = new DetectionItemServiceImpl();

        public DetectionItemServiceTests()
        {
            Database.Reset();
        }

        private long AddRun(long deviceId, string start, string end, string channel)
        {
            // The four values after the channel go to the 1 s, 10 s, 20 s and 100 s stability
            // fields, as the add test's checks show.
            return service.add(deviceId, start, end, "-2", "-2", "-3", "-3", "1,10", channel, "-2", "-2", "-3", "-3");
        }

        private static string Column(string column, long itemId)
        {
            // The column name is spliced into the SQL because it cannot be a parameter; only the
            // item id is bound.
            return Convert.ToString(Database.Scalar("SELECT " + column + " FROM r_detection_item WHERE ID=@p0", itemId));
        }

        [Fact]
        public void AddStoresTheRunAndPutsTheInstrumentUnderTestOnItsChannel()
        {
            // A run for another instrument comes first, so the run under test does not get id 1
            // and belongs to a different device.
            long other = Database.AddDevice("铯钟B", "B-01");
            AddRun(other, "2026-01-01 08:00:00", "2026-01-01 09:00:00", "1");
            long device = Database.AddDevice("铷钟A", "A-01");

            long id = AddRun(device, "2026-01-02 08:00:00", "2026-01-03 08:00:00", "3");

            // add returns the id of the row it inserted, checked here against the highest id in
            // the table.
            Assert.Equal(Convert.ToInt64(Database.Scalar("SELECT MAX(ID) FROM r_detection_item")), id);
            DetectionItem item = service.getById(id);
            Assert.Equal(device, item.DeviceId);
            // A freshly added run has IsDetecting "1".
            Assert.Equal(new[] { "-2", "-2", "-3", "-3", "1,10", "3", "-2", "-2", "-3", "-3", "1" },
                new[] { item.Stability, item.Accuracy, item.BootFeature, item.AgeRate, item.Interval, item.Channel,
                    item.Stability1, item.Stability10, item.Stability20, item.Stability100, item.IsDetecting });
            Assert.Equal(new DateTime(2026, 1, 3, 8, 0, 0), Convert.ToDateTime(item.EndTime));
            // Adding the run set the device to status "检测中" and copied the run's channel into the
            // device.
            DeviceDto dto = new DeviceServiceImpl().searchPage("铷钟A", "", "", "", "", "", 1, 10).Single();
            Assert.Equal(new[] { "检测中", "3" }, new[] { dto.StatusName, dto.Channel });
        }

        [Fact]
        public void UpdateRewritesTheLatestRunOfTheInstrumentOnly()
        {
            long device = Database.AddDevice("铷钟A", "A-01");
            long earlier = AddRun(device, "2026-01-01 08:00:00", "2026-01-01 09:00:00", "3");
            // Two runs of the same instrument: only the later one, with the higher id, may change.
            long id = AddRun(device, "2026-01-02 08:00:00", "2026-01-03 08:00:00", "3");
            long otherId = AddRun(Database.AddDevice("铯钟B", "B-01"), "2026-01-02 08:00:00", "2026-01-03 08:00:00", "4");

            // update is keyed by device id, not run id, and returns 0; its values go to stability,
            // accuracy, boot feature, age rate, interval and COUNTER_DETEC, plus both times.
            Assert.Equal(0, service.update(device, "2026-02-01 08:00:00", "2026-02-02 08:00:00", "-1", "5.1E-12", "-3", "-2", "1", "-2"));

            DetectionItem item = service.searchById(id);
            Assert.Equal(new[] { "-1", "5.1E-12", "-3", "-2", "1", "-2" },
                new[] { item.Stability, item.Accuracy, item.BootFeature, item.AgeRate, item.Interval, Column("COUNTER_DETEC", id) });
            Assert.Equal(new DateTime(2026, 2, 1, 8, 0, 0), Convert.ToDateTime(item.StartTime));
            // The instrument's earlier run and the other instrument's run still hold stability -2.
            Assert.Equal(new[] { "-2", "-2" }, new[] { service.searchById(otherId).Stability, service.searchById(earlier).Stability });
        }

        [Fact]
        public void StartDetectUpdateDetecStatusAndUpdateChannelNoWriteOnlyWhatIsGiven()
        {
            long device = Database.AddDevice("铷钟A", "A-01", "1", "");
            long id = AddRun(device, "2026-01-02 08:00:00", "2026-01-03 08:00:00", "3");

            // startDetect writes its non-empty values, here accuracy -1 and age rate 3.2E-10; with
            // every value empty it returns -1.
            Assert.Equal(0, service.startDetect(id, "", "-1", "", "3.2E-10"));
            Assert.Equal(-1, service.startDetect(id, "", "", "", ""));
            Assert.Equal(0, service.updateDetecStatus(id, "", "", "1.5E-11", "", "-1", "", "2.25E-12", "", "7.5E-13"));
            // A second status update returns -1, and the columns checked below hold the first
            // update's values.
            Assert.Equal(-1, service.updateDetecStatus(id, "", "", "", "", "-2", "", "", "", ""));
            // updateChannelNo changes the run's channel only; the device keeps channel 3, which it
            // got when the run was added.
            Assert.Equal(0, service.updateChannelNo(id, "5"));

            DetectionItem item = service.getById(id);
            Assert.Equal(new[] { "-2", "-1", "1.5E-11", "3.2E-10", "-2", "2.25E-12", "-3", "7.5E-13", "5", "-1" },
                new[] { item.Stability, item.Accuracy, item.BootFeature, item.AgeRate, item.Stability1, item.Stability10,
                    item.Stability20, item.Stability100, item.Channel, Column("COUNTER_DETEC", id) });
            Assert.Equal("3", Convert.ToString(Database.Scalar("SELECT CHANNEL FROM r_device WHERE ID=@p0", device)));
        }

        [Fact]
        public void ReadsRunsByIdAllAndByInstrumentNewestEndFirstOrRunningNow()
        {
            long device = Database.AddDevice("铷钟A", "A-01");
            long past = AddRun(device, "2026-01-01 08:00:00", "2026-01-02 08:00:00", "1");
            // This run spans the current time, so it is the one running now; its end is also later
            // than the first run's, which puts it first in newest-end order.
            long now = AddRun(device, DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss"), "2");
            long other = AddRun(Database.AddDevice("铯钟B", "B-01"), "2026-01-01 08:00:00", "2026-01-02 08:00:00", "3");

            // With false every run of the instrument comes back, newest end first; with true only
            // the run whose span contains now.
            Assert.Equal(new[] { now, past }, service.search(device, false).Select(i => (long)i.Id));
            Assert.Equal(new[] { now }, service.search(device, true).Select(i => (long)i.Id));
            // getAll's order is not relied on, so ids are sorted before comparing.
            Assert.Equal(new[] { past, now, other }, service.getAll().Select(i => (long)i.Id).OrderBy(i => i));
            Assert.Equal("2", service.searchById(now).Channel);
            // An id past the largest gives null from both lookups rather than an exception.
            Assert.Null(service.searchById(other + 1));
            Assert.Null(service.getById(other + 1));
        }

        [Fact]
        public void StopDetectionFreesTheInstrumentAndEndsOrDeletesTheRun()
        {
            long device = Database.AddDevice("铷钟A", "A-01");
            long kept = AddRun(device, DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss"), "2");
            DetectionServiceImpl detections = new DetectionServiceImpl();
            // A reading tied to the run lets the test tell whether stopping removes readings.
            detections.add(device, "10000000.001", "2", kept, DateTime.Now);

            // With false the run is kept: IS_DETECTING becomes "0", END_TIME becomes the stop time
            // and its reading stays. The device returns to status 1 with an empty channel, which
            // CONCAT shows as just "1".
            Assert.Equal(0, service.stopDetection(device, kept, "", "", false));
            Assert.Equal("1", Convert.ToString(Database.Scalar("SELECT CONCAT(STATUSID, CHANNEL) FROM r_device WHERE ID=@p0", device)));
            DetectionItem item = service.getById(kept);
            Assert.Equal("0", item.IsDetecting);
            Assert.InRange(Convert.ToDateTime(item.EndTime), DateTime.Now.AddSeconds(-5), DateTime.Now);
            Assert.Single(detections.search(device, "2", "", "", kept));

            long deleted = AddRun(device, "2026-01-01 08:00:00", "2026-01-02 08:00:00", "4");
            detections.add(device, "10000000.002", "2", deleted, DateTime.Now);
            // With true the run and its reading are deleted, while the reading of the instrument's
            // other run is left.
            Assert.Equal(0, service.stopDetection(device, deleted, "", "", true));
            Assert.Null(service.getById(deleted));
            Assert.Empty(detections.search(device, "2", "", "", deleted));
            Assert.Single(detections.search(device, "2", "", "", kept));
            Assert.Equal("1", Convert.ToString(Database.Scalar("SELECT CONCAT(STATUSID, CHANNEL) FROM r_device WHERE ID=@p0", device)));
        }
    }
}
