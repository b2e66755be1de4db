using LorsaFen.BLL;
using LorsaFen.Entity;
using Xunit;

namespace LorsaFen.Tests
{
    public class ReaderCardTests
    {
        public ReaderCardTests() { TestDb.Init(); }

        private static Library_The_Doc Card(string strSerial)
        {
            Library_The_Doc card = new Library_The_Doc();
            card.Ma = "0001";
            card.Serial = strSerial;
            card.Ho_Dem = "Nguyễn Văn";
            card.Ten = "An";
            card.Hansd_Tu = "01/09/2025";
            card.Hansd_Toi = "31/05/2026";
            return card;
        }

        [Fact]
        public void CheckValidData_refuses_a_card_number_shorter_than_10_characters_and_accepts_a_good_card()
        {
            Library_The_DocBLL bll = new Library_The_DocBLL(TestDb.Lib);
            using (Dialogs dialogs = new Dialogs())
            {
                Assert.False(bll.CheckValidData(Card("HS12345")));
                Assert.Contains("tối thiểu 10 ký tự", dialogs.All);
                Assert.True(bll.CheckValidData(Card("HS20250001")));
            }
        }
    }
}
