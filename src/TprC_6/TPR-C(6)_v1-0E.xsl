<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" omit-xml-declaration="yes" indent="yes"/>

  <xsl:template match="/">
    <html>
      <head>
        <title>TPR-C (6)</title>
      </head>
      <body>
        <div class="naglowek">
          <table>
            <tr><td>TPR-C (6)</td></tr>
          </table>
        </div>
        <table>
          <xsl:for-each select="//*[local-name()='Podmiot1']/*[1]/*">
            <tr><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
          </xsl:for-each>
          <xsl:for-each select="//*[local-name()='PozycjeSzczegolowe']/*">
            <tr><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
