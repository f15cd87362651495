<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original del catálogo de cuentas de la Contabilidad electrónica 1.3: los atributos en el orden del esquema, separados
     por |, entre || y |; los opcionales sólo cuando vienen; espacios normalizados. Un atributo requerido que falta
     detiene la cadena. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:catalogocuentas="http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas">
  <xsl:output method="text" version="1.0" encoding="UTF-8" indent="no"/>

  <xsl:template name="Requerido">
    <xsl:param name="valor"/>
    <xsl:if test="not($valor)">
      <xsl:message terminate="yes">Falta un atributo requerido.</xsl:message>
    </xsl:if>|<xsl:value-of select="normalize-space($valor)"/>
  </xsl:template>

  <xsl:template name="Opcional">
    <xsl:param name="valor"/>
    <xsl:if test="$valor">|<xsl:value-of select="normalize-space($valor)"/></xsl:if>
  </xsl:template>

  <xsl:template match="/">|<xsl:apply-templates select="/catalogocuentas:Catalogo"/>||</xsl:template>

  <xsl:template match="catalogocuentas:Catalogo">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Mes"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Anio"/></xsl:call-template>
    <xsl:for-each select="./catalogocuentas:Ctas">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CodAgrup"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumCta"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Desc"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@SubCtaDe"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Nivel"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Natur"/></xsl:call-template>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
