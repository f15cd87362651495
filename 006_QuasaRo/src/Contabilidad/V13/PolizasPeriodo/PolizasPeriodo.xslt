<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original del pólizas del periodo de la Contabilidad electrónica 1.3: los atributos en el orden del esquema, separados
     por |, entre || y |; los opcionales sólo cuando vienen; espacios normalizados. Un atributo requerido que falta
     detiene la cadena. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:PLZ="http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/PolizasPeriodo">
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

  <xsl:template match="/">|<xsl:apply-templates select="/PLZ:Polizas"/>||</xsl:template>

  <xsl:template match="PLZ:Polizas">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Mes"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Anio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoSolicitud"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumOrden"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumTramite"/></xsl:call-template>
    <xsl:for-each select="./PLZ:Poliza">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumUnIdenPol"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Fecha"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Concepto"/></xsl:call-template>
      <xsl:for-each select="./PLZ:Transaccion">
        <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumCta"/></xsl:call-template>
        <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@DesCta"/></xsl:call-template>
        <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Concepto"/></xsl:call-template>
        <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Debe"/></xsl:call-template>
        <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Haber"/></xsl:call-template>
        <xsl:for-each select="./PLZ:CompNal">
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@UUID_CFDI"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontoTotal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
        <xsl:for-each select="./PLZ:CompNalOtr">
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CFD_CBB_Serie"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CFD_CBB_NumFol"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontoTotal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
        <xsl:for-each select="./PLZ:CompExt">
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumFactExt"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TaxID"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontoTotal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
        <xsl:for-each select="./PLZ:Cheque">
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Num"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BanEmisNal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@BanEmisExt"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CtaOri"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Fecha"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Benef"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Monto"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
        <xsl:for-each select="./PLZ:Transferencia">
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CtaOri"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BancoOriNal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@BancoOriExt"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CtaDest"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BancoDestNal"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@BancoDestExt"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Fecha"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Benef"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Monto"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
        <xsl:for-each select="./PLZ:OtrMetodoPago">
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MetPagoPol"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Fecha"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Benef"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFC"/></xsl:call-template>
          <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Monto"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
          <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipCamb"/></xsl:call-template>
        </xsl:for-each>
      </xsl:for-each>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
