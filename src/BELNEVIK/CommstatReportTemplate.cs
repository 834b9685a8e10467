/*
 * Keeps the consigner statement's FastReport layout as an XML string constant, alongside its
 * report name and the table name its bands read. The layout prints a company title ending in the
 * StatementTitle parameter, a boxed header repeated on every page, and one numbered row per
 * COMMSTAT record. After the last record comes a totals row with the LR count and package sum,
 * then a footer showing [User] and [Page#]. The table name in the XML is a literal separate from
 * DataSourceName, so the two must be edited together.
 */
using System;
using System.Drawing;
using FastReport;

namespace BELNEVIK
{
    /// <summary>
    /// Embedded FastReport layout for the consigner statement:
    /// green grid headers (13pt), bold rows (12pt), portrait page, company header.
    /// </summary>
    internal static class CommstatReportTemplate
    {
        /// <summary>
        /// Label for the layout in Frx; the XML itself does not contain this name.
        /// </summary>
        public const string ReportName = "CONSIGNER_COMM_STATEMENT";
        /// <summary>
        /// Must stay equal to 'COMMSTAT' in Frx, where it names the table, Data1's DataSource, each
        /// [COMMSTAT.column] expression and both totals. Rows supplied under another name leave
        /// Data1 with nothing to print.
        /// </summary>
        public const string DataSourceName = "COMMSTAT";

        /// <summary>
        /// Six columns sit edge to edge at 0, 60, 160, 270, 340, 590 and 590 + 128.2 = 718.2, the
        /// portrait band width. CONSIGNEE header and data cells share a 10-unit left padding so
        /// their text lines up. In the totals row, Text16 spans the S.NO and GRNO columns for the
        /// count, and the right-aligned TOTAL label fills the DATE column. Text18 sits exactly
        /// under PKG at 270, and the empty Text19 only extends the top rule to 718.2. TotalLR
        /// counts printed rows while TotalPKG sums QTY, so rows with QTY 4, 1, 7 give 3 and 12.
        /// </summary>
        public const string Frx =
@"<?xml version='1.0' encoding='utf-8'?>
<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 11:00:00' ReportInfo.Modified='10/06/2026 11:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>
  <Dictionary>
    <TableDataSource Name='COMMSTAT' ReferenceName='COMMSTAT' DataType='System.Int32' Enabled='true'>
      <Column Name='GRNO' DataType='System.String'/>
      <Column Name='DATE' DataType='System.String'/>
      <Column Name='QTY' DataType='System.Int32'/>
      <Column Name='CONSIGNEE' DataType='System.String'/>
      <Column Name='STATION' DataType='System.String'/>
      <Column Name='CONSIGNER' DataType='System.String'/>
    </TableDataSource>
    <Parameter Name='FromDate' DataType='System.String'/>
    <Parameter Name='ToDate' DataType='System.String'/>
    <Parameter Name='CompanyName' DataType='System.String'/>
    <Parameter Name='CompanyCity' DataType='System.String'/>
    <Parameter Name='C_ADD' DataType='System.String'/>
    <Parameter Name='C_ADD2' DataType='System.String'/>
    <Parameter Name='User' DataType='System.String'/>
    <Parameter Name='USERGROUP' DataType='System.String'/>
    <Parameter Name='StatementTitle' DataType='System.String'/>
    <Total Name='TotalPKG' Expression='[COMMSTAT.QTY]' Evaluator='Data1'/>
    <Total Name='TotalLR' Expression='[COMMSTAT.GRNO]' TotalType='Count' Evaluator='Data1'/>
  </Dictionary>
  <ReportPage Name='Page1' Watermark.Font='Arial, 60pt'>
    <ReportTitleBand Name='ReportTitle1' Width='718.2' Height='103.95'>
      <TextObject Name='Text1' Width='718.2' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>
      <TextObject Name='Text2' Top='42.52' Width='718.2' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>
      <TextObject Name='Text3' Top='75.6' Width='718.2' Height='28.35' Text='[StatementTitle]' VertAlign='Center' Font='Arial, 15pt, style=Bold'/>
    </ReportTitleBand>
    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='718.2' Height='34.02' RepeatOnEveryPage='true'>
      <TextObject Name='Text4' Width='60' Height='34.02' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
      <TextObject Name='Text5' Left='60' Width='100' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='GRNO' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
      <TextObject Name='Text6' Left='160' Width='110' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='DATE' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
      <TextObject Name='Text7' Left='270' Width='70' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Right' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
      <TextObject Name='Text8' Left='340' Width='250' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNEE' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 13pt, style=Bold'/>
      <TextObject Name='Text9' Left='590' Width='128.2' Height='34.02' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='STATION' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>
    </DataHeaderBand>
    <DataBand Name='Data1' Top='145.97' Width='718.2' Height='26.46' DataSource='COMMSTAT'>
      <TextObject Name='Text10' Width='60' Height='26.46' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text11' Left='60' Width='100' Height='26.46' Text='[COMMSTAT.GRNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text12' Left='160' Width='110' Height='26.46' Text='[COMMSTAT.DATE]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text13' Left='270' Width='70' Height='26.46' Text='[COMMSTAT.QTY]' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text14' Left='340' Width='250' Height='26.46' Text='[COMMSTAT.CONSIGNEE]' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text15' Left='590' Width='128.2' Height='26.46' Text='[COMMSTAT.STATION]' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
    </DataBand>
    <ReportSummaryBand Name='ReportSummary1' Top='176.43' Width='718.2' Height='34.02'>
      <TextObject Name='Text16' Width='160' Height='30' Border.Lines='Top' Border.Width='2' Text='TOTAL LRs: [TotalLR]' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text17' Left='160' Width='110' Height='30' Border.Lines='Top' Border.Width='2' Text='TOTAL' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text18' Left='270' Width='70' Height='30' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
      <TextObject Name='Text19' Left='340' Width='378.2' Height='30' Border.Lines='Top' Border.Width='2' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>
    </ReportSummaryBand>
    <PageFooterBand Name='PageFooter1' Top='214.45' Width='718.2' Height='22.68'>
      <TextObject Name='Text20' Width='359.1' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>
      <TextObject Name='Text21' Left='359.1' Width='359.1' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
    }
}
