/*
 * Checks Library_The_DocBLL.CheckValidData using one card builder. Each refused case changes one
 * field of an otherwise valid card and looks for its message among the dialogs captured during the
 * check.
 */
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
        public void CheckValidData_refuses_a_short_card_number_a_missing_name_or_reversed_dates_and_accepts_a_good_card()
        {
            Library_The_DocBLL bll = new Library_The_DocBLL(TestDb.Lib);
            using (Dialogs dialogs = new Dialogs())
            {
                // HS12345 has 7 characters, fewer than the 10 the message asks for.
                Assert.False(bll.CheckValidData(Card("HS12345")));
                Assert.Contains("tối thiểu 10 ký tự", dialogs.All);
                Library_The_Doc card = Card("HS20250001");
                card.Ten = "";
                Assert.False(bll.CheckValidData(card));
                Assert.Contains("Tên chủ thẻ", dialogs.All);
                card = Card("HS20250001");
                // 01/06/2026 falls after the end date 31/05/2026, so the period runs backwards.
                card.Hansd_Tu = "01/06/2026";
                Assert.False(bll.CheckValidData(card));
                Assert.Contains("Hạn sử dụng thẻ không hợp lệ", dialogs.All);
                Assert.True(bll.CheckValidData(Card("HS20250001")));
            }
        }
    }
}
