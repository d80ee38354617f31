<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="IFT-2_druk.xsl"/>
  <xsl:variable name="nazwa" select="'IFT-2 (12)'"/>
</xsl:stylesheet>
