<?xml version="1.0" encoding="utf-8"?>
<!-- The electronic copy: each line's values as one line of printout. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="general.xslt"/>
  <xsl:variable name="css">report</xsl:variable>
  <xsl:template match="report" mode="lines">
    <pre><xsl:for-each select="line"><xsl:for-each select="field"><xsl:value-of select="."/><xsl:text> </xsl:text></xsl:for-each><xsl:text>&#10;</xsl:text></xsl:for-each></pre>
  </xsl:template>
</xsl:stylesheet>
