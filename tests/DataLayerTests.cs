/*
 * Exercises the data-access singletons directly, with no forms: users, instruments, reports with
 * their linked precision result, and drop-down entries, each saved and read back through its opt
 * class. Every class in the database collection shares one database for the whole run, so each
 * test uses its own names and numbers to keep counts exact. JsonStoreTests sits outside that
 * collection and checks the config and stock stores.
 */
using System.Linq;
using talvania.lib.winformcls;
using talvania.xnyz.ctr;
using talvania.xnyz.model;
using Xunit;

namespace tests
{
    [Collection("database")]
    public class DataLayerTests
    {
        /// <summary>
        /// The password is stored as crypthelper.EncryptData's output, and every lookup below
        /// passes the encrypted form as well.
        /// </summary>
        static User SaveUser(string email, string phone, string password)
        {
            return useropt.GetInstance().saveUser(new User { email = email, phone = phone, upass = crypthelper.EncryptData(password) });
        }

        [Fact]
        public void UserIsFoundByEmailOrPhoneWithItsPasswordOnly()
        {
            var saved = SaveUser("finder@lab.example", "13900000001", "secret");

            Assert.Equal(saved.id, useropt.GetInstance().getUser("finder@lab.example", crypthelper.EncryptData("secret")).id);
            Assert.Equal(saved.id, useropt.GetInstance().getUserbyphone("13900000001", crypthelper.EncryptData("secret")).id);
            // The same email with another password yields null instead of the user.
            Assert.Null(useropt.GetInstance().getUser("finder@lab.example", crypthelper.EncryptData("wrong")));
            Assert.Equal(1, useropt.GetInstance().getUserCount("finder@lab.example"));
        }

        [Fact]
        public void InstrumentsAreCountedAndListedPerUserAndSoftDeleted()
        {
            var owner = SaveUser("owner@lab.example", "13900000002", "pw");
            var other = SaveUser("other@lab.example", "13900000003", "pw");
            // getInstrumentDataTable takes no user, so the current user saved into config here
            // decides whose instruments it lists. The other user's instrument of the same name is
            // left out of both the count and the table.
            config.Save(new config.configmodel { CurrentUser = owner });
            var opt = mInstrumentopt.GetInstance();
            var mine = opt.saveInstrument(new mInstrument { userid = owner.id, Instrument_name = "生化仪A", Instrument_code = "C1" });
            opt.saveInstrument(new mInstrument { userid = other.id, Instrument_name = "生化仪A" });

            Assert.Equal(1, opt.getInstrumentCount("生化仪A", owner.id));
            var table = opt.getInstrumentDataTable();
            Assert.Equal(new[] { mine.Id }, table.Rows.Cast<System.Data.DataRow>().Select(r => (int)r["Id"]).ToArray());

            // Deleting is soft: the instrument drops out of the count and the list, yet
            // getInstrument still returns it with isdel set.
            opt.delInstrument(mine.Id);
            Assert.Equal(0, opt.getInstrumentCount("生化仪A", owner.id));
            Assert.Equal(0, opt.getInstrumentDataTable().Rows.Count);
            Assert.True(opt.getInstrument(mine.Id).isdel);
        }

        [Fact]
        public void ReportIsReadBackWithItsInstrumentAndResultAndListed()
        {
            var instrument = mInstrumentopt.GetInstance().saveInstrument(new mInstrument { Instrument_name = "血球仪B" });
            // The precision result is saved first so that its id can link it to the report.
            // Reading the report back fills mInstrument and mReportJMD from those ids.
            var result = mReportJMDopt.GetInstance().saveJMD(new mReportJMD { Datas_Input = "[[1.1,1.2]]", Rep = 4 });
            var report = mReportOpt.GetInstance().savemReportInfo(new mReport
            {
                mInstrumentID = instrument.Id, mType = mReport.emType.精密度, mName = "葡萄糖", MoKuai = "M1", mReportJMDID = result.id
            });

            var read = mReportOpt.GetInstance().getmReport(report.id);
            Assert.Equal("血球仪B", read.mInstrument.Instrument_name);
            Assert.Equal("[[1.1,1.2]]", read.mReportJMD.Datas_Input);
            Assert.Equal(4, read.mReportJMD.Rep);

            var row = mReportOpt.GetInstance().getReportInfoDataTable(instrument.Id).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(report.id, (int)row["id"]);
            // The listed instrument column joins the instrument name and MoKuai with a space, so
            // 血球仪B and M1 give '血球仪B M1'.
            Assert.Equal("血球仪B M1", row["mInstrument"]);
            Assert.Equal(mReport.emType.精密度, row["mType"]);
        }

        [Fact]
        public void DropDownEntryIsKeptOnceAndBlankIsRefused()
        {
            var opt = mComboBoxopt.GetInstance();
            var saved = opt.saveComboBox(new mComboBox { mType = mComboBox.emType.厂家, DropDownStr = "某试剂厂" });

            Assert.True(saved.Id > 0);
            // A repeat of the same type and text, and a whitespace-only entry, both return Id 0
            // instead of storing a row, so the count stays 1.
            Assert.Equal(0, opt.saveComboBox(new mComboBox { mType = mComboBox.emType.厂家, DropDownStr = "某试剂厂" }).Id);
            Assert.Equal(0, opt.saveComboBox(new mComboBox { mType = mComboBox.emType.厂家, DropDownStr = " " }).Id);
            Assert.Equal(1, opt.getComboBoxCount("某试剂厂", mComboBox.emType.厂家));
            Assert.Contains("某试剂厂", opt.getComboBoxStrings(mComboBox.emType.厂家));
        }
    }

    public class JsonStoreTests
    {
        [Fact]
        public void ConfigIsSavedAndLoaded()
        {
            // Loads, changes and saves, then loads again, so the digits and the current user's
            // email must survive the round trip.
            var m = config.Load();
            m.DecimalDigits = 2;
            m.CurrentUser = new User { email = "config@lab.example" };
            config.Save(m);

            var loaded = config.Load();
            Assert.Equal(2, loaded.DecimalDigits);
            Assert.Equal("config@lab.example", loaded.CurrentUser.email);
        }

        [Fact]
        public void StockStoreReplacesBySameCodeAndDeletes()
        {
            var store = stocktianyanopt.GetInstance();
            // delStocks empties the store first so that the count of 1 reflects only this test.
            // The second save with the same code replaces the first and leaves its new name.
            store.delStocks();
            store.saveStock(new stock { code = "600000", name = "旧名" });
            store.saveStock(new stock { code = "600000", name = "新名" });

            Assert.Equal(1, store.getStockCount());
            Assert.Equal("新名", store.getStock("600000").name);
            store.delStock("600000");
            Assert.False(store.existStock("600000"));
        }
    }
}
