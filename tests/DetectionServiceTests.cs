/*
 * Records five readings that differ in device, item code, run id or time. search must return only
 * those matching all three filters, oldest log time first, and honour an optional time window.
 * updateFrequency must rewrite one reading by its id.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The measuring program's frequency readings in r_detection.
    /// </summary>
    public class DetectionServiceTests
    {
        [Fact]
        public void AddRecordsReadingsAndSearchReturnsThoseOfTheRunsItemOldestFirst()
        {
            Database.Reset();
            DetectionServiceImpl service = new DetectionServiceImpl();
            DateTime t = new DateTime(2026, 1, 2, 8, 0, 0);
            // The later reading is inserted first, so the result order must come from the log
            // time, not from insertion.
            Assert.Equal(0, service.add(1, "10000000.002", "1-10", 7, t.AddSeconds(10)));
            Assert.Equal(0, service.add(1, "10000000.001", "1-10", 7, t));
            Assert.Equal(0, service.add(1, "10000000.003", "2", 7, t));
            Assert.Equal(0, service.add(1, "10000000.004", "1-10", 8, t));
            Assert.Equal(0, service.add(2, "10000000.005", "1-10", 7, t));

            long first = Convert.ToInt64(Database.Scalar("SELECT ID FROM r_detection WHERE FREQUENCY='10000000.001'"));
            Assert.Equal(0, service.updateFrequency(first, "9999999.999"));

            // Of the five readings only the two with device 1, item "1-10" and run 7 qualify.
            List<Detection> found = service.search(1, "1-10", "", "", 7);
            Assert.Equal(new[] { "9999999.999", "10000000.002" }, found.Select(d => d.Frequency));
            Assert.Equal(new[] { first }, found.Take(1).Select(d => d.Id));
            Assert.All(found, d => Assert.Equal(new object[] { 1L, "1-10" }, new object[] { d.DeviceId, d.DetectionItem }));
            Assert.Equal(t, Convert.ToDateTime(found[0].LogTime));
            // A window starting five seconds after the first reading leaves only the later one.
            Assert.Equal(new[] { "10000000.002" }, service.search(1, "1-10", "2026-01-02 08:00:05", "2026-01-02 09:00:00", 7).Select(d => d.Frequency));
        }
    }
}
