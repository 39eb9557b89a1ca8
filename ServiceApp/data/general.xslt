<?xml version="1.0" encoding="utf-8"?>
<!-- A report as a table: one row per line, the field names of the first line as the header. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:variable name="css">general</xsl:variable>
  <xsl:template match="/report">
    <html>
      <head>
        <title><xsl:value-of select="@title"/></title>
        <link rel="stylesheet" href="css/{$css}.css"/>
      </head>
      <body>
        <h1><xsl:value-of select="@title"/></h1>
        <p><xsl:value-of select="@start"/> - <xsl:value-of select="@stop"/></p>
        <xsl:apply-templates select="." mode="lines"/>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="report" mode="lines">
    <table>
      <tr><xsl:for-each select="line[1]/field"><th><xsl:value-of select="@name"/></th></xsl:for-each></tr>
      <xsl:for-each select="line">
        <tr><xsl:for-each select="field"><td><xsl:value-of select="."/></td></xsl:for-each></tr>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
