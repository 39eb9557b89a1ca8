<?xml version="1.0" encoding="utf-8"?>
<!-- Each line as a list of names and values. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="general.xslt"/>
  <xsl:template match="report" mode="lines">
    <xsl:for-each select="line">
      <table>
        <xsl:for-each select="field">
          <tr><th><xsl:value-of select="@name"/></th><td><xsl:value-of select="."/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
