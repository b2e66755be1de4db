/*
 * Turns one lowercase-able Vietnamese syllable into a short code: its leading consonant cluster is
 * kept as letters and the rest of the syllable is replaced by a three-digit number. Two public
 * lists hold the data: one for consonant clusters and one for rhyme strings with their tone-marked
 * forms. SinhMaChoTenViet finds the longest matching consonant cluster at the start of the input,
 * then looks up what is left in the rhyme list and a switch that maps it to a number.
 * ThanhPhanPrefix repeats only the first step and returns just the cluster. Both methods read the
 * same static lists, so a change to either list changes every result.
 */
using System;
using System.Collections.Generic;

namespace LorsaFen
{
    /// <summary>
    /// Stateless helpers plus two shared lookup lists; nothing is cached between calls, so each
    /// call lowercases and scans the lists again from scratch.
    /// </summary>
    public static class MaHoaTenAnPhamTacGia
    {
        /// <summary>
        /// Every rhyme the encoder can recognise, written with each tone mark it may carry, for
        /// example "anh", "ành", "ảnh", "ãnh", "ánh", "ạnh". SinhMaChoTenViet compares the part of
        /// the input after the consonant cluster against these entries with ordinal string
        /// equality. Any text outside this list gets no numeric code, so a new rhyme has to be
        /// added both here and as a case in the switch. The field is a public mutable list, so any
        /// caller can add or remove entries for the whole program.
        /// </summary>
        public static List<string> arrVietnameseSuffix = new List<string>(new string[]{
            "a","à","ả","ã","á","ạ",
            "ac","ác","ạc",
            "ach","ách","ạch",
            "ai","ài","ải","ãi","ái","ại",
            "am","àm","ảm","ãm","ám","ạm",
            "an","àn","ản","ãn","án","ạn",
            "ang","àng","ảng","ãng","áng","ạng",
            "anh","ành","ảnh","ãnh","ánh","ạnh",
            "ao","ào","ảo","ão","áo","ạo",
            "ap","áp","ạp",
            "at","át","ạt",
            "au","àu","ảu","ãu","áu","ạu",
            "ay","ày","ảy","ãy","áy","ạy",
            "ăc","ắc","ặc",
            "ăm","ằm","ẳm","ẵm","ắm","ặm",
            "ăn","ằn","ẳn","ẵn","ắn","ặn",
            "ăng","ằng","ẳng","ẵng","ắng","ặng",
            "ăp","ắp","ặp",
            "ăt","ắt","ặt",
            "âc","ấc","ậc",
            "âm","ầm","ẩm","ẫm","ấm","ậm",
            "ân","ần","ẩn","ẫn","ấn","ận",
            "âng","ầng","ẩng","ẫng","ấng","ậng",
            "âp","ấp","ập",
            "ât","ất","ật",
            "âu","ầu","ẩu","ẫu","ấu","ậu",
            "ây","ầy","ẩy","ẫy","ấy","ậy",
            "e","è","ẻ","ẽ","é","ẹ",
            "ec","éc","ẹc",
            "em","èm","ẻm","ẽm","ém","ẹm",
            "en","èn","ẻn","ẽn","én","ẹn",
            "eng","èng","ẻng","ẽng","éng","ẹng",
            "eo","èo","ẻo","ẽo","éo","ẹo",
            "ep","ép","ẹp",
            "et","ét","ẹt",
            "ê","ề","ể","ễ","ế","ệ",
            "êc","ếc","ệc",
            "êch","ếch","ệch",
            "êm","ềm","ểm","ễm","ếm","ệm",
            "ên","ền","ển","ễn","ến","ện",
            "êng","ềng","ểng","ễng","ếng","ệng",
            "ênh","ềnh","ểnh","ễnh","ếnh","ệnh",
            "êp","ếp","ệp",
            "êt","ết","ệt",
            "êu","ều","ểu","ễu","ếu","ệu",
            "i","ì","ỉ","ĩ","í","ị",
            "ia","ìa","ỉa","ĩa","ía","ịa",
            "ich","ích","ịch",
            "iêc","iếc","iệc",
            "iêm","iềm","iểm","iễm","iếm","iệm",
            "iên","iền","iển","iễn","iến","iện",
            "iêng","iềng","iểng","iễng","iếng","iệng",
            "iêp","iếp","iệp",
            "iêt","iết","iệt",
            "iêu","iều","iểu","iễu","iếu","iệu",
            "im","ìm","ỉm","ĩm","ím","ịm",
            "in","ìn","ỉn","ĩn","ín","ịn",
            "inh","ình","ỉnh","ĩnh","ính","ịnh",
            "ip","íp","ịp",
            "it","ít","ịt",
            "iu","ìu","ỉu","ĩu","íu","ịu",
            "o","ò","ỏ","õ","ó","ọ",
            "oa","òa","ỏa","õa","óa","ọa",
            "oac","oác","oạc",
            "oach","oách","oạch",
            "oai","oài","oải","oãi","oái","oại",
            "oam","oàm","oảm","oãm","oám","oạm",
            "oan","oàn","oản","oãn","oán","oạn",
            "oang","oàng","oảng","oãng","oáng","oạng",
            "oanh","oành","oảnh","oãnh","oánh","oạnh",
            "oao","oào","oảo","oão","oáo","oạo",
            "oap","oáp","oạp",
            "oat","oát","oạt",
            "oay","oày","oảy","oãy","oáy","oạy",
            "oăc","oắc","oặc",
            "oăm","oằm","oẳm","oẵm","oắm","oặm",
            "oăn","oằn","oẳn","oẵn","oắn","oặn",
            "oăng","oằng","oẳng","oẵng","oắng","oặng",
            "oăp","oắp","oặp",
            "oăt","oắt","oặt",
            "oc","óc","ọc",
            "oe","òe","ỏe","õe","óe","ọe",
            "oec","oéc","oẹc",
            "oem","oèm","oẻm","oẽm","oém","oẹm",
            "oen","oèn","oẻn","oẽn","oén","oẹn",
            "oeng","oèng","oẻng","oẽng","oéng","oẹng",
            "oeo","oèo","oẻo","oẽo","oéo","oẹo",
            "oep","oép","oẹp",
            "oet","oét","oẹt",
            "oi","òi","ỏi","õi","ói","ọi",
            "om","òm","ỏm","õm","óm","ọm",
            "on","òn","ỏn","õn","ón","ọn",
            "ong","òng","ỏng","õng","óng","ọng",
            "ooc","oóc","oọc",
            "oong","oòng","oỏng","oõng","oóng","oọng",
            "op","óp","ọp",
            "ot","ót","ọt",
            "ô","ồ","ổ","ỗ","ố","ộ",
            "ôc","ốc","ộc",
            "ôi","ồi","ổi","ỗi","ối","ội",
            "ôm","ồm","ổm","ỗm","ốm","ộm",
            "ôn","ồn","ổn","ỗn","ốn","ộn",
            "ông","ồng","ổng","ỗng","ống","ộng",
            "ôông","ôồng","ôổng","ôỗng","ôống","ôộng",
            "ôp","ốp","ộp",
            "ôt","ốt","ột",
            "ơ","ờ","ở","ỡ","ớ","ợ",
            "ơc","ớc","ợc",
            "ơi","ời","ởi","ỡi","ới","ợi",
            "ơm","ờm","ởm","ỡm","ớm","ợm",
            "ơn","ờn","ởn","ỡn","ớn","ợn",
            "ơng","ờng","ởng","ỡng","ớng","ợng",
            "ơp","ớp","ợp",
            "ơt","ớt","ợt",
            "u","ù","ủ","ũ","ú","ụ",
            "ua","ùa","ủa","ũa","úa","ụa",
            "uân","uần","uẩn","uẫn","uấn","uận",
            "uâng","uầng","uẩng","uẫng","uấng","uậng",
            "uât","uất","uật",
            "uây","uầy","uẩy","uẫy","uấy","uậy",
            "uc","úc","ục",
            "uê","uề","uể","uễ","uế","uệ",
            "uêch","uếch","uệch",
            "uênh","uềnh","uểnh","uễnh","uếnh","uệnh",
            "ui","ùi","ủi","ũi","úi","ụi",
            "um","ùm","ủm","ũm","úm","ụm",
            "un","ùn","ủn","ũn","ún","ụn",
            "ung","ùng","ủng","ũng","úng","ụng",
            "uôc","uốc","uộc",
            "uôi","uồi","uổi","uỗi","uối","uội",
            "uôm","uồm","uổm","uỗm","uốm","uộm",
            "uôn","uồn","uổn","uỗn","uốn","uộn",
            "uông","uồng","uổng","uỗng","uống","uộng",
            "uôt","uốt","uột",
            "uơ","uờ","uở","uỡ","uớ","uợ",
            "up","úp","ụp",
            "ut","út","ụt",
            "uy","ùy","ủy","ũy","úy","ụy",
            "uya","uỳa","uỷa","uỹa","uýa","uỵa",
            "uych","uých","uỵch",
            "uyên","uyền","uyển","uyễn","uyến","uyện",
            "uyêt","uyết","uyệt",
            "uym","uỳm","uỷm","uỹm","uým","uỵm",
            "uyn","uỳn","uỷn","uỹn","uýn","uỵn",
            "uynh","uỳnh","uỷnh","uỹnh","uýnh","uỵnh",
            "uyp","uýp","uỵp",
            "uyt","uýt","uỵt",
            "uyu","uỳu","uỷu","uỹu","uýu","uỵu",
            "ư","ừ","ử","ữ","ứ","ự",
            "ưa","ừa","ửa","ữa","ứa","ựa",
            "ưc","ức","ực",
            "ưi","ừi","ửi","ữi","ứi","ựi",
            "ưm","ừm","ửm","ữm","ứm","ựm",
            "ưn","ừn","ửn","ữn","ứn","ựn",
            "ưng","ừng","ửng","ững","ứng","ựng",
            "ươc","ước","ược",
            "ươi","ười","ưởi","ưỡi","ưới","ượi",
            "ươm","ườm","ưởm","ưỡm","ướm","ượm",
            "ươn","ườn","ưởn","ưỡn","ướn","ượn",
            "ương","ường","ưởng","ưỡng","ướng","ượng",
            "ươp","ướp","ượp",
            "ươt","ướt","ượt",
            "ươu","ườu","ưởu","ưỡu","ướu","ượu",
            "ưt","ứt","ựt",
            "ưu","ừu","ửu","ữu","ứu","ựu",
            "y","ỳ","ỷ","ỹ","ý","ỵ",
            "ych","ých","ỵch",
            "yêm","yềm","yểm","yễm","yếm","yệm",
            "yên","yền","yển","yễn","yến","yện",
            "yêng","yềng","yểng","yễng","yếng","yệng",
            "yêt","yết","yệt",
            "yêu","yều","yểu","yễu","yếu","yệu",
            "ym","ỳm","ỷm","ỹm","ým","ỵm",
            "yn","ỳn","ỷn","ỹn","ýn","ỵn",
            "ynh","ỳnh","ỷnh","ỹnh","ýnh","ỵnh",
            "yp","ýp","ỵp"
            });
        /// <summary>
        /// Leading consonant clusters, kept in an order where each longer cluster comes after the
        /// shorter one it extends: "c" then "ch", "g" then "gh" and "gi", "n" then "ng", "ngh" and
        /// "nh", "t" then "th" and "tr". Both methods scan this list from the end toward the start
        /// and stop at the first hit, so this order is what makes the longest cluster win.
        /// Inserting "ng" after "ngh", for example, would make "nghĩa" split as "ng" + "hĩa" and
        /// lose its code. No entry starts with a vowel or "y", so such syllables get no cluster.
        /// </summary>
        public static List<string> arrVietnamesePrefix=new List<string>(new string[]{
            "b","c","ch","d","đ","g","gh","gi","h","k","kh","l","m","n","ng","ngh","nh","p","ph","q","qu","r","s","t","th","tr","v","x"
        });

        /// <summary>
        /// Builds the code in two steps: split off the consonant cluster, then map the remaining
        /// rhyme to a number. Example: "Thành" lowercases to "thành", the cluster scan finds "th",
        /// the rest "ành" is in the rhyme list and its case gives "107", so the result is "th107".
        /// "Thanh" gives the same "th107", because all tone variants grouped under one case share a
        /// number. The input is handled as a single syllable: spaces, other words or trailing text
        /// make the rhyme lookup fail.
        /// </summary>
        public static string SinhMaChoTenViet(string strTenViet)
        {
            // Starts empty so that the method returns the plain cluster, or an empty string, when
            // nothing else is found.
            string strTenViet_Code = "";
            // All matching works on this lowercased copy, so "THÀNH", "Thành" and "thành" encode
            // the same. ToLower uses the current culture; a null argument throws here because an
            // instance method is called on it.
            string strTenViet_Lowercase = strTenViet.ToLower();
            // Kept to guard the Substring call below: a candidate cluster longer than the input is
            // skipped instead of throwing ArgumentOutOfRangeException.
            int intLowercameLenght = strTenViet_Lowercase.Length;
            // Remains empty when no cluster matches, which lets the later Substring take the whole
            // input as the rhyme, as for "anh" or "yến".
            string strPrefixPart = "";

            int i, intPrefixArrLength;
            string strPrefixTemp;
            // Lay phan prefix trước nhất ("t" hoặc "th" hoặc "T" hoặc "TH")
            for(i=arrVietnamesePrefix.Count-1;i>=0;i--)
            {
                // Length of the candidate cluster, between one and three characters for the
                // entries in the list.
                intPrefixArrLength = arrVietnamesePrefix[i].Length;
                // For an empty input every candidate is skipped, so the cluster stays empty and
                // the final result is the empty string.
                if(intLowercameLenght>= intPrefixArrLength)
                {
                    // Cuts exactly as many leading characters as the candidate has, so "nghĩa" is
                    // compared as "ngh" against "ngh" and as "ng" against "ng".
                    strPrefixTemp = strTenViet_Lowercase.Substring(0, intPrefixArrLength);
                    // Ordinal comparison of characters: "gì" does not match "gi" because "ì" is a
                    // different character from "i", so the scan moves on and "g" matches, leaving
                    // "ì" as the rhyme.
                    if(strPrefixTemp== arrVietnamesePrefix[i])
                    {
                        // Because the scan runs backward over the ordered list, the first hit is
                        // the longest cluster. For "nguyễn" the scan tries "x", "v", "tr", ...,
                        // "nh", then "ngh" (fails on "ngu"), then "ng", which matches.
                        strPrefixPart = strPrefixTemp;
                        // Stopping here keeps a shorter cluster later in the scan, such as "n" for
                        // "nguyễn", from replacing the longer one already found.
                        break;
                    }
                }
            }

            // Tách phần vowel+consonant còn lại ra khỏi prefix
            string strVowelConsonantPart = strTenViet_Lowercase.Substring(strPrefixPart.Length);

            // Nếu là prefix thì bỏ nhưng phần vowel+consonant
            string strSuffixPart = "";
            // Walks the whole rhyme list with no early exit. Only entries equal to the remainder
            // enter the switch, and the switch works on the remainder itself, so repeated matches
            // write the same value again. With no equal entry the suffix code stays empty.
            for (i=0;i<arrVietnameseSuffix.Count;i++)
            {               
                // The remainder must equal an entry completely; "ành" matches, but "ành " with a
                // trailing space or "ăn thành" from a two-word input does not.
                if(strVowelConsonantPart== arrVietnameseSuffix[i])
                {
                    // The switch runs on the remainder, which equals the matched list entry at
                    // this point.
                    string strVowelConsonant = strVowelConsonantPart;
                    // First digit of each code follows the rhyme's first vowel: 1xx for a, ă and
                    // â, 2xx for e (200 to 207) and ê (250 to 259), 3xx for i, 4xx for o (400 to
                    // 435), ô (450 to 458) and ơ (460 to 467), 5xx for u (500 to 534) and ư (550
                    // to 566), and 6xx for y.
                    switch (strVowelConsonant)
                    {
                        // nhóm nguyên âm a
                        case "a":
                        case "à":
                        case "ả":
                        case "ã":
                        case "á":
                        case "ạ":
                            // The bare vowel "a" in any tone gives "100"; for example "Hà" becomes
                            // cluster "h" plus "à", which is "h100".
                            strSuffixPart = "100";
                            break;
                        case "ac":
                        case "ác":
                        case "ạc":
                            strSuffixPart = "101";
                            break;
                        case "ach":
                        case "ách":
                        case "ạch":
                            strSuffixPart = "102";
                            break;
                        case "ai":
                        case "ài":
                        case "ải":
                        case "ãi":
                        case "ái":
                        case "ại":
                            // "ai" in every tone gives "103", so "Hải" and "Hai" both encode as
                            // "h103".
                            strSuffixPart = "103";
                            break;
                        case "am":
                        case "àm":
                        case "ảm":
                        case "ãm":
                        case "ám":
                        case "ạm":
                            strSuffixPart = "104";
                            break;
                        case "an":
                        case "àn":
                        case "ản":
                        case "ãn":
                        case "án":
                        case "ạn":
                            strSuffixPart = "105";
                            break;
                        case "ang":
                        case "àng":
                        case "ảng":
                        case "ãng":
                        case "áng":
                        case "ạng":
                            strSuffixPart = "106";
                            break;
                        case "anh":
                        case "ành":
                        case "ảnh":
                        case "ãnh":
                        case "ánh":
                        case "ạnh":
                            // Rhyme "anh" with any tone gives "107"; an input with no consonant
                            // cluster, such as "Anh", leaves the whole word as the rhyme and the
                            // result is just "107".
                            strSuffixPart = "107";
                            break;
                        case "ao":
                        case "ào":
                        case "ảo":
                        case "ão":
                        case "áo":
                        case "ạo":
                            strSuffixPart = "108";
                            break;
                        case "ap":
                        case "áp":
                        case "ạp":
                            strSuffixPart = "109";
                            break;
                        case "at":
                        case "át":
                        case "ạt":
                            strSuffixPart = "110";
                            break;
                        case "au":
                        case "àu":
                        case "ảu":
                        case "ãu":
                        case "áu":
                        case "ạu":
                            strSuffixPart = "111";
                            break;
                        case "ay":
                        case "ày":
                        case "ảy":
                        case "ãy":
                        case "áy":
                        case "ạy":
                            // The "ay" group gives "112"; "Tây" does not land here because "ây" is
                            // a separate rhyme coded "126" further down.
                            strSuffixPart = "112";
                            break;
                        case "ăc":
                        case "ắc":
                        case "ặc":
                            // Rhymes starting with "ă" begin at "113"; "Đặng" splits as "đ" +
                            // "ặng" and reaches "116" in the "ăng" group, giving "đ116".
                            strSuffixPart = "113";
                            break;
                        case "ăm":
                        case "ằm":
                        case "ẳm":
                        case "ẵm":
                        case "ắm":
                        case "ặm":
                            strSuffixPart = "114";
                            break;
                        case "ăn":
                        case "ằn":
                        case "ẳn":
                        case "ẵn":
                        case "ắn":
                        case "ặn":
                            strSuffixPart = "115";
                            break;
                        case "ăng":
                        case "ằng":
                        case "ẳng":
                        case "ẵng":
                        case "ắng":
                        case "ặng":
                            strSuffixPart = "116";
                            break;
                        case "ăp":
                        case "ắp":
                        case "ặp":
                            strSuffixPart = "117";
                            break;
                        case "ăt":
                        case "ắt":
                        case "ặt":
                            strSuffixPart = "118";
                            break;
                        case "âc":
                        case "ấc":
                        case "ậc":
                            strSuffixPart = "119";
                            break;
                        case "âm":
                        case "ầm":
                        case "ẩm":
                        case "ẫm":
                        case "ấm":
                        case "ậm":
                            strSuffixPart = "120";
                            break;
                        case "ân":
                        case "ần":
                        case "ẩn":
                        case "ẫn":
                        case "ấn":
                        case "ận":
                            // Rhyme "ân" in any tone gives "121"; "Trần" splits as "tr" + "ần", so
                            // the result is "tr121".
                            strSuffixPart = "121";
                            break;
                        case "âng":
                        case "ầng":
                        case "ẩng":
                        case "ẫng":
                        case "ấng":
                        case "ậng":
                            strSuffixPart = "122";
                            break;
                        case "âp":
                        case "ấp":
                        case "ập":
                            strSuffixPart = "123";
                            break;
                        case "ât":
                        case "ất":
                        case "ật":
                            strSuffixPart = "124";
                            break;
                        case "âu":
                        case "ầu":
                        case "ẩu":
                        case "ẫu":
                        case "ấu":
                        case "ậu":
                            strSuffixPart = "125";
                            break;
                        case "ây":
                        case "ầy":
                        case "ẩy":
                        case "ẫy":
                        case "ấy":
                        case "ậy":
                            strSuffixPart = "126";
                            break;

                        // nhóm nguyên âm e
                        case "e":
                        case "è":
                        case "ẻ":
                        case "ẽ":
                        case "é":
                        case "ẹ":
                            // The plain "e" group opens the 2xx range at "200"; "e" and "ê" are
                            // different characters, so they are coded in separate blocks.
                            strSuffixPart = "200";
                            break;
                        case "ec":
                        case "éc":
                        case "ẹc":
                            strSuffixPart = "201";
                            break;
                        case "em":
                        case "èm":
                        case "ẻm":
                        case "ẽm":
                        case "ém":
                        case "ẹm":
                            strSuffixPart = "202";
                            break;
                        case "en":
                        case "èn":
                        case "ẻn":
                        case "ẽn":
                        case "én":
                        case "ẹn":
                            strSuffixPart = "203";
                            break;
                        case "eng":
                        case "èng":
                        case "ẻng":
                        case "ẽng":
                        case "éng":
                        case "ẹng":
                            strSuffixPart = "204";
                            break;
                        case "eo":
                        case "èo":
                        case "ẻo":
                        case "ẽo":
                        case "éo":
                        case "ẹo":
                            strSuffixPart = "205";
                            break;
                        case "ep":
                        case "ép":
                        case "ẹp":
                            strSuffixPart = "206";
                            break;
                        case "et":
                        case "ét":
                        case "ẹt":
                            strSuffixPart = "207";
                            break;

                        case "ê":
                        case "ề":
                        case "ể":
                        case "ễ":
                        case "ế":
                        case "ệ":
                            // Rhymes starting with "ê" use 250 upward; "Lê" splits as "l" + "ê"
                            // and encodes as "l250".
                            strSuffixPart = "250";
                            break;
                        case "êc":
                        case "ếc":
                        case "ệc":
                            strSuffixPart = "251";
                            break;
                        case "êch":
                        case "ếch":
                        case "ệch":
                            strSuffixPart = "252";
                            break;
                        case "êm":
                        case "ềm":
                        case "ểm":
                        case "ễm":
                        case "ếm":
                        case "ệm":
                            strSuffixPart = "253";
                            break;
                        case "ên":
                        case "ền":
                        case "ển":
                        case "ễn":
                        case "ến":
                        case "ện":
                            strSuffixPart = "254";
                            break;
                        case "êng":
                        case "ềng":
                        case "ểng":
                        case "ễng":
                        case "ếng":
                        case "ệng":
                            strSuffixPart = "255";
                            break;
                        case "ênh":
                        case "ềnh":
                        case "ểnh":
                        case "ễnh":
                        case "ếnh":
                        case "ệnh":
                            strSuffixPart = "256";
                            break;
                        case "êp":
                        case "ếp":
                        case "ệp":
                            strSuffixPart = "257";
                            break;
                        case "êt":
                        case "ết":
                        case "ệt":
                            strSuffixPart = "258";
                            break;
                        case "êu":
                        case "ều":
                        case "ểu":
                        case "ễu":
                        case "ếu":
                        case "ệu":
                            strSuffixPart = "259";
                            break;

                        // nhóm nguyên âm i
                        case "i":
                        case "ì":
                        case "ỉ":
                        case "ĩ":
                        case "í":
                        case "ị":
                            // Bare "i" gives "300"; "Chi" encodes as "ch300", because the backward
                            // scan meets "ch" before "c".
                            strSuffixPart = "300";
                            break;
                        case "ia":
                        case "ìa":
                        case "ỉa":
                        case "ĩa":
                        case "ía":
                        case "ịa":
                            // "ia" in any tone gives "301"; "Nghĩa" splits as "ngh" + "ĩa" and
                            // becomes "ngh301".
                            strSuffixPart = "301";
                            break;
                        case "ich":
                        case "ích":
                        case "ịch":
                            strSuffixPart = "302";
                            break;
                        case "iêc":
                        case "iếc":
                        case "iệc":
                            strSuffixPart = "303";
                            break;
                        case "iêm":
                        case "iềm":
                        case "iểm":
                        case "iễm":
                        case "iếm":
                        case "iệm":
                            strSuffixPart = "304";
                            break;
                        case "iên":
                        case "iền":
                        case "iển":
                        case "iễn":
                        case "iến":
                        case "iện":
                            strSuffixPart = "305";
                            break;
                        case "iêng":
                        case "iềng":
                        case "iểng":
                        case "iễng":
                        case "iếng":
                        case "iệng":
                            strSuffixPart = "306";
                            break;
                        case "iêp":
                        case "iếp":
                        case "iệp":
                            strSuffixPart = "307";
                            break;
                        case "iêt":
                        case "iết":
                        case "iệt":
                            strSuffixPart = "308";
                            break;
                        case "iêu":
                        case "iều":
                        case "iểu":
                        case "iễu":
                        case "iếu":
                        case "iệu":
                            strSuffixPart = "309";
                            break;
                        case "im":
                        case "ìm":
                        case "ỉm":
                        case "ĩm":
                        case "ím":
                        case "ịm":
                            strSuffixPart = "310";
                            break;
                        case "in":
                        case "ìn":
                        case "ỉn":
                        case "ĩn":
                        case "ín":
                        case "ịn":
                            strSuffixPart = "311";
                            break;
                        case "inh":
                        case "ình":
                        case "ỉnh":
                        case "ĩnh":
                        case "ính":
                        case "ịnh":
                            // "inh" in any tone gives "312"; "Minh" splits as "m" + "inh", so the
                            // result is "m312".
                            strSuffixPart = "312";
                            break;
                        case "ip":
                        case "íp":
                        case "ịp":
                            strSuffixPart = "313";
                            break;
                        case "it":
                        case "ít":
                        case "ịt":
                            strSuffixPart = "314";
                            break;
                        case "iu":
                        case "ìu":
                        case "ỉu":
                        case "ĩu":
                        case "íu":
                        case "ịu":
                            strSuffixPart = "315";
                            break;

                        // nhóm nguyên âm o
                        case "o":
                        case "ò":
                        case "ỏ":
                        case "õ":
                        case "ó":
                        case "ọ":
                            // Bare "o" starts the 4xx range at "400"; rhymes that begin with "oa",
                            // "oă" or "oe" have their own codes in this same block.
                            strSuffixPart = "400";
                            break;
                        case "oa":
                        case "òa":
                        case "ỏa":
                        case "õa":
                        case "óa":
                        case "ọa":
                            strSuffixPart = "401";
                            break;
                        case "oac":
                        case "oác":
                        case "oạc":
                            strSuffixPart = "402";
                            break;
                        case "oach":
                        case "oách":
                        case "oạch":
                            strSuffixPart = "403";
                            break;
                        case "oai":
                        case "oài":
                        case "oải":
                        case "oãi":
                        case "oái":
                        case "oại":
                            strSuffixPart = "404";
                            break;
                        case "oam":
                        case "oàm":
                        case "oảm":
                        case "oãm":
                        case "oám":
                        case "oạm":
                            strSuffixPart = "405";
                            break;
                        case "oan":
                        case "oàn":
                        case "oản":
                        case "oãn":
                        case "oán":
                        case "oạn":
                            strSuffixPart = "406";
                            break;
                        case "oang":
                        case "oàng":
                        // "oan" gives "406"; "Toàn" splits as "t" + "oàn" because "tr" and "th"
                        // fail on "to", giving "t406".
                        case "oảng":
                        case "oãng":
                        case "oáng":
                        case "oạng":
                            // "oang" gives "407"; "Hoàng" splits as "h" + "oàng" and encodes as
                            // "h407".
                            strSuffixPart = "407";
                            break;
                        case "oanh":
                        case "oành":
                        case "oảnh":
                        case "oãnh":
                        case "oánh":
                        case "oạnh":
                            strSuffixPart = "408";
                            break;
                        case "oao":
                        case "oào":
                        case "oảo":
                        case "oão":
                        case "oáo":
                        case "oạo":
                            strSuffixPart = "409";
                            break;
                        case "oap":
                        case "oáp":
                        case "oạp":
                            strSuffixPart = "410";
                            break;
                        case "oat":
                        case "oát":
                        case "oạt":
                            strSuffixPart = "411";
                            break;
                        case "oay":
                        case "oày":
                        case "oảy":
                        case "oãy":
                        case "oáy":
                        case "oạy":
                            strSuffixPart = "412";
                            break;
                        case "oăc":
                        case "oắc":
                        case "oặc":
                            strSuffixPart = "413";
                            break;
                        case "oăm":
                        case "oằm":
                        case "oẳm":
                        case "oẵm":
                        case "oắm":
                        case "oặm":
                            strSuffixPart = "414";
                            break;
                        case "oăn":
                        case "oằn":
                        case "oẳn":
                        case "oẵn":
                        case "oắn":
                        case "oặn":
                            strSuffixPart = "415";
                            break;
                        case "oăng":
                        case "oằng":
                        case "oẳng":
                        case "oẵng":
                        case "oắng":
                        case "oặng":
                            strSuffixPart = "416";
                            break;
                        case "oăp":
                        case "oắp":
                        case "oặp":
                            strSuffixPart = "417";
                            break;
                        case "oăt":
                        case "oắt":
                        case "oặt":
                            strSuffixPart = "418";
                            break;
                        case "oc":
                        case "óc":
                        case "ọc":
                            // "oc" gives "419"; "Ngọc" splits as "ng" + "ọc" (the "ngh" candidate
                            // fails on "ngọ"), so the result is "ng419".
                            strSuffixPart = "419";
                            break;
                        case "oe":
                        case "òe":
                        case "ỏe":
                        case "õe":
                        case "óe":
                        case "ọe":
                            strSuffixPart = "420";
                            break;
                        case "oec":
                        case "oéc":
                        case "oẹc":
                            strSuffixPart = "421";
                            break;
                        case "oem":
                        case "oèm":
                        case "oẻm":
                        case "oẽm":
                        case "oém":
                        case "oẹm":
                            strSuffixPart = "422";
                            break;
                        case "oen":
                        case "oèn":
                        case "oẻn":
                        case "oẽn":
                        case "oén":
                        case "oẹn":
                            strSuffixPart = "423";
                            break;
                        case "oeng":
                        case "oèng":
                        case "oẻng":
                        case "oẽng":
                        case "oéng":
                        case "oẹng":
                            strSuffixPart = "424";
                            break;
                        case "oeo":
                        case "oèo":
                        case "oẻo":
                        case "oẽo":
                        case "oéo":
                        case "oẹo":
                            strSuffixPart = "425";
                            break;
                        case "oep":
                        case "oép":
                        case "oẹp":
                            strSuffixPart = "426";
                            break;
                        case "oet":
                        case "oét":
                        case "oẹt":
                            strSuffixPart = "427";
                            break;
                        case "oi":
                        case "òi":
                        case "ỏi":
                        case "õi":
                        case "ói":
                        case "ọi":
                            strSuffixPart = "428";
                            break;
                        case "om":
                        case "òm":
                        case "ỏm":
                        case "õm":
                        case "óm":
                        case "ọm":
                            strSuffixPart = "429";
                            break;
                        case "on":
                        case "òn":
                        case "ỏn":
                        case "õn":
                        case "ón":
                        case "ọn":
                            strSuffixPart = "430";
                            break;
                        case "ong":
                        case "òng":
                        case "ỏng":
                        case "õng":
                        case "óng":
                        case "ọng":
                            strSuffixPart = "431";
                            break;
                        case "ooc":
                        case "oóc":
                        case "oọc":
                            strSuffixPart = "432";
                            break;
                        case "oong":
                        case "oòng":
                        case "oỏng":
                        case "oõng":
                        case "oóng":
                        case "oọng":
                            // "oong" has its own code "433", separate from "ong" at "431"; the
                            // whole remainder is compared, so the one-letter difference changes
                            // the code.
                            strSuffixPart = "433";
                            break;
                        case "op":
                        case "óp":
                        case "ọp":
                            strSuffixPart = "434";
                            break;
                        case "ot":
                        case "ót":
                        case "ọt":
                            strSuffixPart = "435";
                            break;

                        case "ô":
                        case "ồ":
                        case "ổ":
                        case "ỗ":
                        case "ố":
                        case "ộ":
                            // Rhymes starting with "ô" use 450 to 458; "Công" splits as "c" +
                            // "ông" and reaches "455" two cases below.
                            strSuffixPart = "450";
                            break;
                        case "ôc":
                        case "ốc":
                        case "ộc":
                            strSuffixPart = "451";
                            break;
                        case "ôi":
                        case "ồi":
                        case "ổi":
                        case "ỗi":
                        case "ối":
                        case "ội":
                            strSuffixPart = "452";
                            break;
                        case "ôm":
                        case "ồm":
                        case "ổm":
                        case "ỗm":
                        case "ốm":
                        case "ộm":
                            strSuffixPart = "453";
                            break;
                        case "ôn":
                        case "ồn":
                        case "ổn":
                        case "ỗn":
                        case "ốn":
                        case "ộn":
                            strSuffixPart = "454";
                            break;
                        case "ông":
                        case "ồng":
                        case "ổng":
                        case "ỗng":
                        case "ống":
                        case "ộng":
                            strSuffixPart = "455";
                            break;
                        case "ôông":
                        case "ôồng":
                        case "ôổng":
                        case "ôỗng":
                        case "ôống":
                        case "ôộng":
                            // "ôông" gets "456", apart from "ông" at "455"; exact matching on the
                            // full remainder keeps the two apart.
                            strSuffixPart = "456";
                            break;
                        case "ôp":
                        case "ốp":
                        case "ộp":
                            strSuffixPart = "457";
                            break;
                        case "ôt":
                        case "ốt":
                        case "ột":
                            strSuffixPart = "458";
                            break;

                        case "ơ":
                        case "ờ":
                        case "ở":
                        case "ỡ":
                        case "ớ":
                        case "ợ":
                            // Rhymes starting with "ơ" use 460 to 467 within the 4xx range; "Sơn"
                            // splits as "s" + "ơn" and reaches "464", giving "s464".
                            strSuffixPart = "460";
                            break;
                        case "ơc":
                        case "ớc":
                        case "ợc":
                            strSuffixPart = "461";
                            break;
                        case "ơi":
                        case "ời":
                        case "ởi":
                        case "ỡi":
                        case "ới":
                        case "ợi":
                            strSuffixPart = "462";
                            break;
                        case "ơm":
                        case "ờm":
                        case "ởm":
                        case "ỡm":
                        case "ớm":
                        case "ợm":
                            strSuffixPart = "463";
                            break;
                        case "ơn":
                        case "ờn":
                        case "ởn":
                        case "ỡn":
                        case "ớn":
                        case "ợn":
                            strSuffixPart = "464";
                            break;
                        case "ơng":
                        case "ờng":
                        case "ởng":
                        case "ỡng":
                        case "ớng":
                        case "ợng":
                            strSuffixPart = "465";
                            break;
                        case "ơp":
                        case "ớp":
                        case "ợp":
                            strSuffixPart = "466";
                            break;
                        case "ơt":
                        case "ớt":
                        case "ợt":
                            strSuffixPart = "467";
                            break;

                        // nhóm nguyên âm u
                        case "u":
                        case "ù":
                        case "ủ":
                        case "ũ":
                        case "ú":
                        case "ụ":
                            // Bare "u" starts the 5xx range at "500"; "Vũ" splits as "v" + "ũ" and
                            // encodes as "v500".
                            strSuffixPart = "500";
                            break;
                        case "ua":
                        case "ùa":
                        case "ủa":
                        case "ũa":
                        case "úa":
                        case "ụa":
                            strSuffixPart = "501";
                            break;

                        case "uân":
                        case "uần":
                        case "uẩn":
                        case "uẫn":
                        case "uấn":
                        case "uận":
                            // "uân" gives "502"; "Xuân" splits as "x" + "uân", so the result is
                            // "x502".
                            strSuffixPart = "502";
                            break;

                        case "uâng":
                        case "uầng":
                        case "uẩng":
                        case "uẫng":
                        case "uấng":
                        case "uậng":
                            strSuffixPart = "503";
                            break;

                        case "uât":
                        case "uất":
                        case "uật":
                            strSuffixPart = "504";
                            break;
                        case "uây":
                        case "uầy":
                        case "uẩy":
                        case "uẫy":
                        case "uấy":
                        case "uậy":
                            strSuffixPart = "505";
                            break;
                        case "uc":
                        case "úc":
                        case "ục":
                            strSuffixPart = "506";
                            break;
                        case "uê":
                        case "uề":
                        case "uể":
                        case "uễ":
                        case "uế":
                        case "uệ":
                            strSuffixPart = "507";
                            break;
                        case "uêch":
                        case "uếch":
                        case "uệch":
                            strSuffixPart = "508";
                            break;
                        case "uênh":
                        case "uềnh":
                        case "uểnh":
                        case "uễnh":
                        case "uếnh":
                        case "uệnh":
                            strSuffixPart = "509";
                            break;
                        case "ui":
                        case "ùi":
                        case "ủi":
                        case "ũi":
                        case "úi":
                        case "ụi":
                            strSuffixPart = "510";
                            break;
                        case "um":
                        case "ùm":
                        case "ủm":
                        case "ũm":
                        case "úm":
                        case "ụm":
                            strSuffixPart = "511";
                            break;
                        case "un":
                        case "ùn":
                        case "ủn":
                        case "ũn":
                        case "ún":
                        case "ụn":
                            strSuffixPart = "512";
                            break;
                        case "ung":
                        case "ùng":
                        case "ủng":
                        case "ũng":
                        case "úng":
                        case "ụng":
                            strSuffixPart = "513";
                            break;
                        case "uôc":
                        case "uốc":
                        case "uộc":
                            strSuffixPart = "514";
                            break;
                        case "uôi":
                        case "uồi":
                        case "uổi":
                        case "uỗi":
                        case "uối":
                        case "uội":
                            strSuffixPart = "515";
                            break;
                        case "uôm":
                        case "uồm":
                        case "uổm":
                        case "uỗm":
                        case "uốm":
                        case "uộm":
                            strSuffixPart = "516";
                            break;
                        case "uôn":
                        case "uồn":
                        case "uổn":
                        case "uỗn":
                        case "uốn":
                        case "uộn":
                            strSuffixPart = "517";
                            break;
                        case "uông":
                        case "uồng":
                        case "uổng":
                        case "uỗng":
                        case "uống":
                        case "uộng":
                            strSuffixPart = "518";
                            break;
                        case "uôt":
                        case "uốt":
                        case "uột":
                            strSuffixPart = "519";
                            break;
                        case "uơ":
                        case "uờ":
                        case "uở":
                        case "uỡ":
                        case "uớ":
                        case "uợ":
                            strSuffixPart = "520";
                            break;
                        case "up":
                        case "úp":
                        case "ụp":
                            strSuffixPart = "521";
                            break;
                        case "ut":
                        case "út":
                        case "ụt":
                            strSuffixPart = "522";
                            break;
                        case "uy":
                        case "ùy":
                        case "ủy":
                        case "ũy":
                        case "úy":
                        case "ụy":
                            // "uy" gives "523", so "Huy" becomes "h523". "Quý" takes a different
                            // path: the backward scan meets "qu" before "q", leaving only "ý",
                            // which lands in the y group as "qu600".
                            strSuffixPart = "523";
                            break;
                        case "uya":
                        case "uỳa":
                        case "uỷa":
                        case "uỹa":
                        case "uýa":
                        case "uỵa":
                            strSuffixPart = "524";
                            break;
                        case "uych":
                        case "uých":
                        case "uỵch":
                            strSuffixPart = "525";
                            break;
                        case "uyên":
                        case "uyền":
                        case "uyển":
                        case "uyễn":
                        case "uyến":
                        case "uyện":
                            // "uyên" in any tone gives "527"; "Nguyễn" splits as "ng" + "uyễn",
                            // giving "ng527".
                            strSuffixPart = "527";
                            break;
                        case "uyêt":
                        case "uyết":
                        case "uyệt":
                            strSuffixPart = "528";
                            break;
                        case "uym":
                        case "uỳm":
                        case "uỷm":
                        case "uỹm":
                        case "uým":
                        case "uỵm":
                            strSuffixPart = "529";
                            break;
                        case "uyn":
                        case "uỳn":
                        case "uỷn":
                        case "uỹn":
                        case "uýn":
                        case "uỵn":
                            strSuffixPart = "530";
                            break;
                        case "uynh":
                        case "uỳnh":
                        case "uỷnh":
                        case "uỹnh":
                        case "uýnh":
                        case "uỵnh":
                            // "uynh" gives "531"; "Huỳnh" splits as "h" + "uỳnh" and encodes as
                            // "h531".
                            strSuffixPart = "531";
                            break;
                        case "uyp":
                        case "uýp":
                        case "uỵp":
                            strSuffixPart = "532";
                            break;
                        case "uyt":
                        case "uýt":
                        case "uỵt":
                            strSuffixPart = "533";
                            break;
                        case "uyu":
                        case "uỳu":
                        case "uỷu":
                        case "uỹu":
                        case "uýu":
                        case "uỵu":
                            strSuffixPart = "534";
                            break;

                        // nhóm nguyên âm ư
                        case "ư":
                        case "ừ":
                        case "ử":
                        case "ữ":
                        case "ứ":
                        case "ự":
                            // Rhymes starting with "ư" use 550 to 566; "Tư" splits as "t" + "ư"
                            // and encodes as "t550".
                            strSuffixPart = "550";
                            break;
                        case "ưa":
                        case "ừa":
                        case "ửa":
                        case "ữa":
                        case "ứa":
                        case "ựa":
                            strSuffixPart = "551";
                            break;
                        case "ưc":
                        case "ức":
                        case "ực":
                            strSuffixPart = "552";
                            break;
                        case "ưi":
                        case "ừi":
                        case "ửi":
                        case "ữi":
                        case "ứi":
                        case "ựi":
                            strSuffixPart = "553";
                            break;
                        case "ưm":
                        case "ừm":
                        case "ửm":
                        case "ữm":
                        case "ứm":
                        case "ựm":
                            strSuffixPart = "554";
                            break;
                        case "ưn":
                        case "ừn":
                        case "ửn":
                        case "ữn":
                        case "ứn":
                        case "ựn":
                            strSuffixPart = "555";
                            break;
                        case "ưng":
                        case "ừng":
                        case "ửng":
                        case "ững":
                        case "ứng":
                        case "ựng":
                            strSuffixPart = "556";
                            break;
                        case "ươc":
                        case "ước":
                        case "ược":
                            strSuffixPart = "557";
                            break;
                        case "ươi":
                        case "ười":
                        case "ưởi":
                        case "ưỡi":
                        case "ưới":
                        case "ượi":
                            strSuffixPart = "558";
                            break;
                        case "ươm":
                        case "ườm":
                        case "ưởm":
                        case "ưỡm":
                        case "ướm":
                        case "ượm":
                            strSuffixPart = "559";
                            break;
                        case "ươn":
                        case "ườn":
                        case "ưởn":
                        case "ưỡn":
                        case "ướn":
                        case "ượn":
                            strSuffixPart = "560";
                            break;
                        case "ương":
                        case "ường":
                        case "ưởng":
                        case "ưỡng":
                        case "ướng":
                        case "ượng":
                            // "ương" in any tone gives "561"; "Dương" splits as "d" + "ương" ("đ"
                            // is checked first and fails), giving "d561", and "Trương" gives
                            // "tr561".
                            strSuffixPart = "561";
                            break;
                        case "ươp":
                        case "ướp":
                        case "ượp":
                            strSuffixPart = "562";
                            break;
                        case "ươt":
                        case "ướt":
                        case "ượt":
                            strSuffixPart = "563";
                            break;
                        case "ươu":
                        case "ườu":
                        case "ưởu":
                        case "ưỡu":
                        case "ướu":
                        case "ượu":
                            strSuffixPart = "564";
                            break;
                        case "ưt":
                        case "ứt":
                        case "ựt":
                            strSuffixPart = "565";
                            break;
                        case "ưu":
                        case "ừu":
                        case "ửu":
                        case "ữu":
                        case "ứu":
                        case "ựu":
                            strSuffixPart = "566";
                            break;

                        // nhóm nguyên âm y
                        case "y":
                        case "ỳ":
                        case "ỷ":
                        case "ỹ":
                        case "ý":
                        case "ỵ":
                            // Bare "y" in any tone gives "600". Since no consonant cluster starts
                            // with "y", a syllable such as "Ý" keeps the whole input as its rhyme
                            // and encodes as "600".
                            strSuffixPart = "600";
                            break;
                        case "ych":
                        case "ých":
                        case "ỵch":
                            strSuffixPart = "601";
                            break;
                        case "yêm":
                        case "yềm":
                        case "yểm":
                        case "yễm":
                        case "yếm":
                        case "yệm":
                            strSuffixPart = "602";
                            break;
                        case "yên":
                        case "yền":
                        case "yển":
                        case "yễn":
                        case "yến":
                        case "yện":
                            // "yên" gives "603"; "Yến" has no cluster, so the full word is the
                            // rhyme and the result is the digits alone, "603".
                            strSuffixPart = "603";
                            break;
                        case "yêng":
                        case "yềng":
                        case "yểng":
                        case "yễng":
                        case "yếng":
                        case "yệng":
                            strSuffixPart = "604";
                            break;
                        case "yêt":
                        case "yết":
                        case "yệt":
                            strSuffixPart = "605";
                            break;
                        case "yêu":
                        case "yều":
                        case "yểu":
                        case "yễu":
                        case "yếu":
                        case "yệu":
                            strSuffixPart = "606";
                            break;
                        case "ym":
                        case "ỳm":
                        case "ỷm":
                        case "ỹm":
                        case "ým":
                        case "ỵm":
                            strSuffixPart = "607";
                            break;
                        case "yn":
                        case "ỳn":
                        case "ỷn":
                        case "ỹn":
                        case "ýn":
                        case "ỵn":
                            strSuffixPart = "608";
                            break;
                        case "ynh":
                        case "ỳnh":
                        case "ỷnh":
                        case "ỹnh":
                        case "ýnh":
                        case "ỵnh":
                            // "ynh" gives "609"; it is reached only when the remainder starts with
                            // "y", since "inh" with an i is coded "312".
                            strSuffixPart = "609";
                            break;
                        case "yp":
                        case "ýp":
                        case "ỵp":
                            strSuffixPart = "610";
                            break;

                        // A remainder that is in the rhyme list but has no case here gets an empty
                        // suffix, the same outcome as a remainder missing from the list.
                        default:
                            strSuffixPart = "";
                            break;
                    }
                }
            }

            // Joins letters and digits, so the length of the result varies with the cluster.
            // Traces: "Phạm" gives "ph" + "104" = "ph104"; "Smith" finds "s" but "mith" is not a
            // rhyme, so the result is just "s". "Giang" gives "gi106", while an input of only "gi"
            // gives "gi" with no digits. A two-word input such as "Văn Thành" gives "v", and an
            // empty input gives "".
            strTenViet_Code = strPrefixPart + strSuffixPart;

            // The caller receives an empty string, not null, when nothing matches, so a result can
            // be checked for length without a null test.
            return strTenViet_Code;
        }
        /// <summary>
        /// Returns only the leading consonant cluster that SinhMaChoTenViet puts in front of its
        /// code, using the same backward scan and the same list. Examples: "Nguyễn" gives "ng",
        /// "Thành" gives "th", "Quý" gives "qu", and "Anh" or an empty string gives "". The value
        /// is always lowercase because it is cut from the lowercased input.
        /// </summary>
        public static string ThanhPhanPrefix(string strTenViet)
        {
            // Remains empty when no cluster matches, which is also the result for an empty input.
            string strResult = "";
            // Lowercasing first means "TH", "Th" and "th" all match the lowercase list entry "th";
            // a null argument throws here.
            string strTenViet_Lowercase = strTenViet.ToLower();
            int intLowercameLenght = strTenViet_Lowercase.Length;


            int i, intPrefixArrLength;
            string strPrefixTemp;
            // Lay phan prefix trước nhất ("t" hoặc "th" hoặc "T" hoặc "TH")
            for (i = arrVietnamesePrefix.Count - 1; i >= 0; i--)
            {
                // Candidate length decides how many leading characters are compared in this pass.
                intPrefixArrLength = arrVietnamesePrefix[i].Length;
                // Skips candidates longer than the input, so a one-letter input such as "t" is
                // only compared with one-letter clusters and returns "t".
                if (intLowercameLenght >= intPrefixArrLength)
                {
                    // Takes the same number of leading characters as the candidate for the ordinal
                    // comparison below.
                    strPrefixTemp = strTenViet_Lowercase.Substring(0, intPrefixArrLength);
                    // First hit in the backward scan is the longest cluster because of the list
                    // order; "nghĩa" matches "ngh" before "ng" or "n" are tried.
                    if (strPrefixTemp == arrVietnamesePrefix[i])
                    {
                        strResult = strPrefixTemp;
                        // Leaving the loop at once keeps the longer cluster; without it, later
                        // shorter candidates such as "n" would overwrite "ngh".
                        break;
                    }
                }
            }

            // Lowercase cluster or empty string, never null; the same input gives the same cluster
            // as in SinhMaChoTenViet as long as the shared list is not changed between the calls.
            return strResult;
        }
    }
}
