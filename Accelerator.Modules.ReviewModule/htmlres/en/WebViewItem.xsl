<?xml version="1.0" encoding="utf-8"?>
<!--
  The reading pane's stylesheet for items whose message type has none of its own: renders any item
  XML as readable HTML, each element as its name and its text, and links the CSS file that the
  client passes in the StyleSheet parameter. The whole item is the cover part that hit
  highlighting marks.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="no" />
  <xsl:param name="StyleSheet" />
  <xsl:param name="Images" />
  <xsl:param name="BasicURL" />
  <xsl:param name="MessageType" />

  <xsl:template match="/">
    <html>
      <head>
        <link rel="stylesheet" type="text/css" href="{$StyleSheet}" />
      </head>
      <body>
        <div id="objectCoverDiv">
          <xsl:apply-templates select="*" />
        </div>
      </body>
    </html>
  </xsl:template>

  <!-- An element holding other elements: its name, then its children set in. -->
  <xsl:template match="*[*]">
    <div class="section">
      <div class="name"><xsl:value-of select="local-name()" /></div>
      <div class="children"><xsl:apply-templates select="*" /></div>
    </div>
  </xsl:template>

  <!-- An element holding text: its name and its text on one line. -->
  <xsl:template match="*">
    <div class="field">
      <span class="name"><xsl:value-of select="local-name()" />: </span>
      <span class="value"><xsl:value-of select="." /></span>
    </div>
  </xsl:template>
</xsl:stylesheet>
