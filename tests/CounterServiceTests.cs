/*
 * Tests the counter services against the database, which Database.Reset restores before every
 * test, because xUnit builds a new instance of the class for each test. Tests that add rows to
 * seeded tables first read MAX(ID), then delete every row above it in a finally block. This keeps
 * the seeded rows as they were even when an assertion fails. The expected ids show that
 * r_counter_param starts empty after a reset. They also show that the ids in r_counter_data start
 * at 1 and 2 for instrument 1.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl;
using System;
using System.Linq;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// The counter check's settings and results: r_counter_data, r_counter_detec_init,
    /// r_counter_check_params and r_counter_param. The seeded rows stay as they were.
    /// </summary>
    public class CounterServiceTests
    {
        private readonly CounterDataServiceImpl data = new CounterDataServiceImpl();

        public CounterServiceTests()
        {
            Database.Reset();
        }

        /// <summary>
        /// Turns every history row of instrument 1, with no set-value or type filter, into
        /// comma-joined fields and joins the rows with semicolons. Log times are cut to "dd HH:mm",
        /// so 2026-01-02 09:00:00 becomes "02 09:00". Rows appear in the order getHistory returns
        /// them.
        /// </summary>
        private string Rows()
        {
            return string.Join(";", data.getHistory(1, "", "").Select(d => string.Join(",", d.Id, d.DeviceId, d.OutValue, d.Value, d.Sensitivity, Convert.ToDateTime(d.LogTime).ToString("dd HH:mm"), d.DetecType)));
        }

        [Fact]
        public void AddInsertsAResultThenUpdatesTheRowOfTheSameInstrumentAndSetValue()
        {
            long first = data.add(1, "10MHz", "10.000001MHz", "0.1", "2026-01-02 08:00:00", "1");
            long other = data.add(1, "1ms", "1.000001ms", "0.2", "2026-01-02 08:01:00", "2");
            Assert.Equal(new[] { 1L, 2L }, new[] { first, other });

            // Calling add again with instrument 1 and set value "10MHz" returns the first id and
            // overwrites that row's value, sensitivity and time. The same set value for instrument
            // 2 gets a new id, 3, which Rows does not show because Rows lists instrument 1 only.
            Assert.Equal(first, data.add(1, "10MHz", "9.999999MHz", "0.15", "2026-01-02 09:00:00", "1"));
            Assert.Equal(3L, data.add(2, "10MHz", "10MHz", "0.3", "2026-01-02 08:00:00", "1"));
            Assert.Equal("1,1,10MHz,9.999999MHz,0.15,02 09:00,1;2,1,1ms,1.000001ms,0.2,02 08:01,2", Rows());
        }

        [Fact]
        public void UpdateUpdateByIdDeleteAndFilteredHistory()
        {
            DateTime t = new DateTime(2026, 1, 3, 10, 0, 0);
            Assert.Equal(0, data.update(1, "10MHz", "10.1MHz", "0.1", t, "1"));
            Assert.Equal(0, data.update(1, "10MHz", "10.2MHz", "0.2", t, "1"));
            // This call also returns 0, yet no 1kHz row appears afterwards, so a 0 return does not
            // show that a row matched.
            Assert.Equal(0, data.update(1, "1kHz", "1.1kHz", "0.3", t, "1"));
            Assert.Equal(0, data.updateById(2, "1ms", "1.1ms", "0.4", t.AddHours(1), "2"));
            Assert.Equal("1,1,10MHz,10.2MHz,0.2,03 10:00,1;2,1,1ms,1.1ms,0.4,03 11:00,2", Rows());

            // The second argument filters on set value and the third on type. An empty string
            // means any value. Instrument 2 has no rows at this point.
            Assert.Equal(new[] { 2 }, data.getHistory(1, "", "2").Select(d => d.Id));
            Assert.Equal(new[] { 1 }, data.getHistory(1, "10MHz", "1").Select(d => d.Id));
            Assert.Empty(data.getHistory(1, "10MHz", "2"));
            Assert.Empty(data.getHistory(2, "", ""));

            // Both deletes return 0. Row 1, logged at 10:00, survives the 10MHz delete at 11:00,
            // while row 2, logged at 11:00, is removed. So the given time takes part in choosing
            // which rows are deleted.
            Assert.Equal(0, data.delete(1, "10MHz", "2026-01-03 11:00:00"));
            Assert.Equal(0, data.delete(1, "1ms", "2026-01-03 11:00:00"));
            Assert.Equal(new[] { 1 }, data.getHistory(1, "", "").Select(d => d.Id));
        }

        [Fact]
        public void CheckPointsAreListedAddedUpdatedAndDeleted()
        {
            CounterDetecInitServiceImpl service = new CounterDetecInitServiceImpl();
            // MAX(ID) serves both as the cleanup boundary and as the expected count later on. That
            // count holds only while the seeded ids run from 1 without gaps.
            object seeded = Database.Scalar("SELECT MAX(ID) FROM r_counter_detec_init");
            try
            {
                CounterDetecInit tenMHz = service.getAll()[0];
                Assert.Equal(new[] { "10MHz", "1ms" }, new[] { tenMHz.Frequency, tenMHz.Cycle });
                // A frequency and period pair that already exists returns that row's id instead of
                // adding a second row. A new pair is listed last.
                Assert.Equal(tenMHz.Id, service.addOrUpdate("10MHz", "1ms"));
                long addedId = service.addOrUpdate("5MHz", "10us");
                CounterDetecInit added = service.getAll().Last();
                Assert.Equal(new object[] { (long)added.Id, "5MHz" }, new object[] { addedId, added.Frequency });

                Assert.Equal(0, service.update(added.Id, "20MHz", "50ns"));
                CounterDetecInit changed = service.getAll().Single(p => p.Id == added.Id);
                Assert.Equal(new[] { "20MHz", "50ns" }, new[] { changed.Frequency, changed.Cycle });
                Assert.Equal(0, service.delete(added.Id));
                Assert.DoesNotContain(service.getAll(), p => p.Id == added.Id);
                Assert.Equal(Convert.ToInt32(seeded), service.getAll().Count);
            }
            finally
            {
                Database.Execute("DELETE FROM r_counter_detec_init WHERE ID > @p0", seeded);
            }
        }

        [Fact]
        public void CheckParamsReadTheLastRowAddedOrUpdated()
        {
            CounterCheckParamServiceImpl service = new CounterCheckParamServiceImpl();
            object seeded = Database.Scalar("SELECT MAX(ID) FROM r_counter_check_params");
            try
            {
                // getCounterCheckParams reads the newest row. The seeded row has an output delay
                // of "100". After add or update, that method returns the changed row.
                Assert.Equal("100", service.getCounterCheckParams().SoOutDelay);
                // add returns 0 here, not the new id, so the id is read back through
                // getCounterCheckParams.
                Assert.Equal(0, service.add("200", "0.1", "0.02", "2", "2", "20", "0.03", "0.000002", "0.000003", "0.04"));
                CounterCheckParam added = service.getCounterCheckParams();
                Assert.Equal(new[] { "200", "0.1", "0.02", "2", "2", "20", "0.03", "0.000002", "0.000003", "0.04" }, Values(added));

                Assert.Equal(0, service.update(added.Id, "300", "0.2", "0.03", "3", "3", "30", "0.04", "0.000004", "0.000005", "0.06"));
                CounterCheckParam updated = service.getCounterCheckParams();
                Assert.Equal(added.Id, updated.Id);
                Assert.Equal(new[] { "300", "0.2", "0.03", "3", "3", "30", "0.04", "0.000004", "0.000005", "0.06" }, Values(updated));

                // before the connection was ever opened
                MySql.Data.MySqlClient.MySqlConnection open = DbConnectService.mySqlConnect;
                // The connection is a shared static, so it is put back in the finally block;
                // otherwise every later test would run without a connection. With the connection
                // null, update returns -1 instead of throwing.
                DbConnectService.mySqlConnect = null;
                try
                {
                    Assert.Equal(-1, service.update(added.Id, "400", "0.2", "0.03", "3", "3", "30", "0.04", "0.000004", "0.000005", "0.06"));
                }
                finally
                {
                    DbConnectService.mySqlConnect = open;
                }
            }
            finally
            {
                Database.Execute("DELETE FROM r_counter_check_params WHERE ID > @p0", seeded);
            }
        }

        /// <summary>
        /// The order matches the parameter order of add and update, so the expected arrays can
        /// repeat those arguments.
        /// </summary>
        private static string[] Values(CounterCheckParam p)
        {
            return new[] { p.SoOutDelay, p.SoEleFrequency, p.SoEleAddValue, p.SoEleAlarm, p.FreThreshold1, p.FreThreshold2, p.FreEleAddValue, p.CycThreshold1, p.CycThreshold2, p.CycEleAddValue };
        }

        [Fact]
        public void CounterParamsAreReadByInstrumentAndEmptyForAnUnknownOne()
        {
            CounterParamServiceImpl service = new CounterParamServiceImpl();
            Assert.Equal(0, service.add(3, "9600", "GPIB0::10::INSTR", "TCPIP0::127.0.0.1::inst0::INSTR"));
            // A null signal source address is stored and read back as null.
            Assert.Equal(0, service.add(4, "115200", "USB0::1::2::3::INSTR", null));

            CounterParam p = service.getCounterParamByDeviceId(3);
            Assert.Equal(new object[] { 1, 3, "9600", "GPIB0::10::INSTR", "TCPIP0::127.0.0.1::inst0::INSTR" }, new object[] { p.Id, p.DeviceId, p.BaudRate, p.GeneratorIp, p.SignalSourceIp });
            Assert.Null(service.getCounterParamByDeviceId(4).SignalSourceIp);
            // An instrument with no row gets an object with default fields, not null.
            CounterParam unknown = service.getCounterParamByDeviceId(5);
            Assert.Equal(new object[] { 0, 0, null, null, null }, new object[] { unknown.Id, unknown.DeviceId, unknown.BaudRate, unknown.GeneratorIp, unknown.SignalSourceIp });
        }
    }
}
