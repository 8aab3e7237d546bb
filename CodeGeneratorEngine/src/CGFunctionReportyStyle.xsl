<?xml version="1.0" encoding="utf-8"?>
<!-- Function report: the header lines, then one table row per ReportInfoItem. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes" />
  <xsl:template match="/Report">
    <html>
      <head>
        <title>Function report</title>
      </head>
      <body>
        <xsl:for-each select="ReportHeader">
          <p><xsl:value-of select="Header" /></p>
        </xsl:for-each>
        <table border="1">
          <tr>
            <th>Peripheral function</th>
            <th>File</th>
            <th>Macro</th>
            <th>Function</th>
            <th>Default</th>
            <th>Status</th>
          </tr>
          <xsl:for-each select="ReportInfoItem">
            <tr>
              <td><xsl:value-of select="Module" /></td>
              <td><xsl:value-of select="File" /></td>
              <td><xsl:value-of select="Macro" /></td>
              <td><xsl:value-of select="Function" /></td>
              <td><xsl:value-of select="Default" /></td>
              <td><xsl:value-of select="Status" /></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
