/*
 * Keeps the booking register's two FastReport layouts as XML string constants, each paired with a
 * report name and the name of the table its bands read. Both layouts use the same band order: a
 * title built from the CompanyName, CompanyCity and ReportHeading parameters, a boxed column
 * header repeated on every page, one row per record numbered by [Row#], a totals row printed once
 * after the last record, and a footer showing [User] and [Page#]. Each dictionary declares its
 * totals, which accumulate as the Data1 band prints. The table names inside the XML are plain
 * literals, so they and the DataSource constants must change together.
 */
using System;
using FastReport;

namespace BELNEVIK
{
    /// <summary>
    /// Embedded FastReport layouts for the booking register, detail (landscape)
    /// and summary (portrait).
    /// </summary>
    internal static class BookingRegisterReportTemplate
    {
        /// <summary>
        /// Label for the landscape detail layout held in DetailFrx. Nothing inside the XML refers
        /// to it, so changing it affects only code that reads this constant.
        /// </summary>
        public const string DetailReportName = "BOOKING_REGISTER_DETAIL";
        /// <summary>
        /// Must stay equal to the TableDataSource Name and ReferenceName in DetailFrx. The same
        /// name is used by the Data1 band's DataSource attribute, by every [BOOKREG.column]
        /// expression and by all four totals. Rows registered under any other name give Data1
        /// nothing to print.
        /// </summary>
        public const string DetailDataSource = "BOOKREG";
        /// <summary>
        /// Label for the portrait summary layout held in SummaryFrx. Like DetailReportName, it
        /// appears nowhere in the XML.
        /// </summary>
        public const string SummaryReportName = "BOOKING_REGISTER_SUMMARY";
        /// <summary>
        /// Must stay equal to 'BOOKSUM' in SummaryFrx, where it names the table, Data1's DataSource
        /// and each [BOOKSUM.column] reference. The summary reads its own table rather than
        /// BOOKREG, so each of its rows must already carry a name with its LR count, package count
        /// and net amount.
        /// </summary>
        public const string SummaryDataSource = "BOOKSUM";

        /// <summary>
        /// Twelve columns sit edge to edge, each Left being the previous Left plus Width (0, 40,
        /// 105 ... 960 + 87 = 1047). That is the band width: 277 mm printable at 3.78 units per mm.
        /// The totals row reuses those edges: S2 at 615 sits under PKG, S4 at 765 under WEIGHT and
        /// S5 at 830 under NET AMT, while the empty S3 and S6 only carry the top rule across.
        /// Totals add per Data1 row, so QTY 5, 3, 2 gives TotalPKG 10 and TotalLR 3, Count tallying
        /// rows. UseLocale off prints 1234567.5 as 1,234,567.50 on any culture.
        /// </summary>
        public const string DetailFrx =
@"<?xml version='1.0' encoding='utf-8'?>
<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 12:00:00' ReportInfo.Modified='10/06/2026 12:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>
  <Dictionary>
    <TableDataSource Name='BOOKREG' ReferenceName='BOOKREG' DataType='System.Int32' Enabled='true'>
      <Column Name='GRNO' DataType='System.String'/>
      <Column Name='DATE' DataType='System.String'/>
      <Column Name='FSTATION' DataType='System.String'/>
      <Column Name='TSTATION' DataType='System.String'/>
      <Column Name='CONSIGNER' DataType='System.String'/>
      <Column Name='CONSIGNEE' DataType='System.String'/>
      <Column Name='QTY' DataType='System.Int32'/>
      <Column Name='CONTAIN' DataType='System.String'/>
      <Column Name='PMARKA' DataType='System.String'/>
      <Column Name='CWEIGHT' DataType='System.Decimal'/>
      <Column Name='NETAMT' DataType='System.Decimal'/>
      <Column Name='CHNO' DataType='System.String'/>
      <Column Name='VN' DataType='System.String'/>
      <Column Name='CHDATE' DataType='System.String'/>
      <Column Name='TRUCKNO' DataType='System.String'/>
    </TableDataSource>
    <Parameter Name='FromDate' DataType='System.String'/>
    <Parameter Name='ToDate' DataType='System.String'/>
    <Parameter Name='CompanyName' DataType='System.String'/>
    <Parameter Name='CompanyCity' DataType='System.String'/>
    <Parameter Name='C_ADD' DataType='System.String'/>
    <Parameter Name='C_ADD2' DataType='System.String'/>
    <Parameter Name='User' DataType='System.String'/>
    <Parameter Name='USERGROUP' DataType='System.String'/>
    <Parameter Name='ReportHeading' DataType='System.String'/>
    <Total Name='TotalPKG' Expression='[BOOKREG.QTY]' Evaluator='Data1'/>
    <Total Name='TotalWT' Expression='[BOOKREG.CWEIGHT]' Evaluator='Data1'/>
    <Total Name='TotalAMT' Expression='[BOOKREG.NETAMT]' Evaluator='Data1'/>
    <Total Name='TotalLR' Expression='[BOOKREG.GRNO]' TotalType='Count' Evaluator='Data1'/>
  </Dictionary>
  <ReportPage Name='Page1' Landscape='true' PaperWidth='297' PaperHeight='210' RawPaperSize='9' Watermark.Font='Arial, 60pt'>
    <ReportTitleBand Name='ReportTitle1' Width='1047' Height='103.95'>
      <TextObject Name='Text1' Width='1047' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>
      <TextObject Name='Text2' Top='42.52' Width='1047' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>
      <TextObject Name='Text3' Top='75.6' Width='1047' Height='28.35' Text='[ReportHeading]' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
    </ReportTitleBand>
    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='1047' Height='30' RepeatOnEveryPage='true'>
      <TextObject Name='H1' Left='0' Width='40' Height='30' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H2' Left='40' Width='65' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='LR NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H3' Left='105' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='DATE' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H4' Left='185' Width='165' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNER' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H5' Left='350' Width='165' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNEE' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H6' Left='515' Width='100' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='TO STATION' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H7' Left='615' Width='50' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H8' Left='665' Width='100' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONTENT' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H9' Left='765' Width='65' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='WEIGHT' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H10' Left='830' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='NET AMT' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H11' Left='910' Width='50' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CH.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='H12' Left='960' Width='87' Height='30' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='TRUCK NO' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>
    </DataHeaderBand>
    <DataBand Name='Data1' Top='141.95' Width='1047' Height='22' DataSource='BOOKREG'>
      <TextObject Name='D1' Left='0' Width='40' Height='22' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D2' Left='40' Width='65' Height='22' Text='[BOOKREG.GRNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D3' Left='105' Width='80' Height='22' Text='[BOOKREG.DATE]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D4' Left='185' Width='165' Height='22' Text='[BOOKREG.CONSIGNER]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D5' Left='350' Width='165' Height='22' Text='[BOOKREG.CONSIGNEE]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D6' Left='515' Width='100' Height='22' Text='[BOOKREG.TSTATION]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D7' Left='615' Width='50' Height='22' Text='[BOOKREG.QTY]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D8' Left='665' Width='100' Height='22' Text='[BOOKREG.CONTAIN]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D9' Left='765' Width='65' Height='22' Text='[BOOKREG.CWEIGHT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D10' Left='830' Width='80' Height='22' Text='[BOOKREG.NETAMT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D11' Left='910' Width='50' Height='22' Text='[BOOKREG.CHNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>
      <TextObject Name='D12' Left='960' Width='87' Height='22' Text='[BOOKREG.TRUCKNO]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>
    </DataBand>
    <ReportSummaryBand Name='ReportSummary1' Top='167.95' Width='1047' Height='30'>
      <TextObject Name='S1' Left='0' Width='615' Height='28' Border.Lines='Top' Border.Width='2' Text='TOTAL LRs: [TotalLR]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='S2' Left='615' Width='50' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='S3' Left='665' Width='100' Height='28' Border.Lines='Top' Border.Width='2' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='S4' Left='765' Width='65' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalWT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='S5' Left='830' Width='80' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalAMT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>
      <TextObject Name='S6' Left='910' Width='137' Height='28' Border.Lines='Top' Border.Width='2' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>
    </ReportSummaryBand>
    <PageFooterBand Name='PageFooter1' Top='201.95' Width='1047' Height='22.68'>
      <TextObject Name='F1' Width='523.5' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>
      <TextObject Name='F2' Left='523.5' Width='523.5' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>
    </PageFooterBand>
  </ReportPage>
</Report>
";

        /// <summary>
        /// Column edges run 0, 50, 408, 478, 558 and 558 + 160.2 = 718.2, the band width. At 3.78
        /// units per mm, that is the 210 mm portrait width less 20 mm of margins. The second
        /// heading prints the NameHeading parameter rather than fixed text, so the value passed in
        /// labels the NAME column. TotalLRS sums the per-row LRS values instead of counting rows:
        /// rows with LRS 4 and 6 total 10, where a Count would give 2. The TOTAL label spans 0 to
        /// 408 and is right-aligned, which places it directly left of the LRs total.
        /// </summary>
        public const string SummaryFrx =
@"<?xml version='1.0' encoding='utf-8'?>
<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 12:00:00' ReportInfo.Modified='10/06/2026 12:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>
  <Dictionary>
    <TableDataSource Name='BOOKSUM' ReferenceName='BOOKSUM' DataType='System.Int32' Enabled='true'>
      <Column Name='NAME' DataType='System.String'/>
      <Column Name='LRS' DataType='System.Int32'/>
      <Column Name='QTY' DataType='System.Int32'/>
      <Column Name='NETAMT' DataType='System.Decimal'/>
    </TableDataSource>
    <Parameter Name='FromDate' DataType='System.String'/>
    <Parameter Name='ToDate' DataType='System.String'/>
    <Parameter Name='CompanyName' DataType='System.String'/>
    <Parameter Name='CompanyCity' DataType='System.String'/>
    <Parameter Name='C_ADD' DataType='System.String'/>
    <Parameter Name='C_ADD2' DataType='System.String'/>
    <Parameter Name='User' DataType='System.String'/>
    <Parameter Name='USERGROUP' DataType='System.String'/>
    <Parameter Name='ReportHeading' DataType='System.String'/>
    <Parameter Name='NameHeading' DataType='System.String'/>
    <Total Name='TotalLRS' Expression='[BOOKSUM.LRS]' Evaluator='Data1'/>
    <Total Name='TotalPKG' Expression='[BOOKSUM.QTY]' Evaluator='Data1'/>
    <Total Name='TotalAMT' Expression='[BOOKSUM.NETAMT]' Evaluator='Data1'/>
  </Dictionary>
  <ReportPage Name='Page1' Watermark.Font='Arial, 60pt'>
    <ReportTitleBand Name='ReportTitle1' Width='718.2' Height='103.95'>
      <TextObject Name='Text1' Width='718.2' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>
      <TextObject Name='Text2' Top='42.52' Width='718.2' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>
      <TextObject Name='Text3' Top='75.6' Width='718.2' Height='28.35' Text='[ReportHeading]' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
    </ReportTitleBand>
    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='718.2' Height='30' RepeatOnEveryPage='true'>
      <TextObject Name='H1' Left='0' Width='50' Height='30' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='H2' Left='50' Width='358' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='[NameHeading]' HorzAlign='Left' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='H3' Left='408' Width='70' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='LRs' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='H4' Left='478' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='H5' Left='558' Width='160.2' Height='30' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='NET AMT' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
    </DataHeaderBand>
    <DataBand Name='Data1' Top='141.95' Width='718.2' Height='24' DataSource='BOOKSUM'>
      <TextObject Name='D1' Left='0' Width='50' Height='24' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 11pt, style=Bold'/>
      <TextObject Name='D2' Left='50' Width='358' Height='24' Text='[BOOKSUM.NAME]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 11pt, style=Bold'/>
      <TextObject Name='D3' Left='408' Width='70' Height='24' Text='[BOOKSUM.LRS]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 11pt, style=Bold'/>
      <TextObject Name='D4' Left='478' Width='80' Height='24' Text='[BOOKSUM.QTY]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 11pt, style=Bold'/>
      <TextObject Name='D5' Left='558' Width='160.2' Height='24' Text='[BOOKSUM.NETAMT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 11pt, style=Bold'/>
    </DataBand>
    <ReportSummaryBand Name='ReportSummary1' Top='169.95' Width='718.2' Height='30'>
      <TextObject Name='S1' Left='0' Width='408' Height='28' Border.Lines='Top' Border.Width='2' Text='TOTAL' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='S2' Left='408' Width='70' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalLRS]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='S3' Left='478' Width='80' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='S4' Left='558' Width='160.2' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalAMT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>
    </ReportSummaryBand>
    <PageFooterBand Name='PageFooter1' Top='203.95' Width='718.2' Height='22.68'>
      <TextObject Name='F1' Width='359.1' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>
      <TextObject Name='F2' Left='359.1' Width='359.1' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
    }
}
