<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original del comprobante de retenciones e información de pagos 1.0 y de sus complementos de intereses,
     dividendos y planes de retiro: los atributos en el orden del esquema, separados por |, entre || y |; los
     opcionales sólo cuando vienen; espacios normalizados. Un atributo requerido que falta detiene la cadena. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
  xmlns:retenciones="http://www.sat.gob.mx/esquemas/retencionpago/1"
  xmlns:intereses="http://www.sat.gob.mx/esquemas/retencionpago/1/intereses"
  xmlns:dividendos="http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos"
  xmlns:planesderetiro="http://www.sat.gob.mx/esquemas/retencionpago/1/planesderetiro">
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

  <xsl:template match="/">|<xsl:apply-templates select="/retenciones:Retenciones"/>||</xsl:template>

  <xsl:template match="retenciones:Retenciones">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@FolioInt"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumCert"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@FechaExp"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CveRetenc"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@DescRetenc"/></xsl:call-template>
    <xsl:apply-templates select="./retenciones:Emisor"/>
    <xsl:apply-templates select="./retenciones:Receptor"/>
    <xsl:apply-templates select="./retenciones:Periodo"/>
    <xsl:apply-templates select="./retenciones:Totales"/>
    <xsl:for-each select="./retenciones:Complemento">
      <xsl:apply-templates select="./intereses:Intereses"/>
      <xsl:apply-templates select="./dividendos:Dividendos"/>
      <xsl:apply-templates select="./planesderetiro:Planesderetiro"/>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="retenciones:Emisor">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFCEmisor"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NomDenRazSocE"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CURPE"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="retenciones:Receptor">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Nacionalidad"/></xsl:call-template>
    <xsl:for-each select="./retenciones:Nacional">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RFCRecep"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NomDenRazSocR"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CURPR"/></xsl:call-template>
    </xsl:for-each>
    <xsl:for-each select="./retenciones:Extranjero">
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumRegIdTrib"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NomDenRazSocR"/></xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="retenciones:Periodo">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MesIni"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MesFin"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Ejerc"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="retenciones:Totales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@montoTotOperacion"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@montoTotGrav"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@montoTotExent"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@montoTotRet"/></xsl:call-template>
    <xsl:for-each select="./retenciones:ImpRetenidos">
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@BaseRet"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@montoRet"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoPagoRet"/></xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="intereses:Intereses">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@SistFinanciero"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RetiroAORESRetInt"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@OperFinancDerivad"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontIntNominal"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontIntReal"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Perdida"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="dividendos:Dividendos">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:for-each select="./dividendos:DividOUtil">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@CveTipDivOUtil"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontISRAcredRetMexico"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontISRAcredRetExtranjero"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontRetExtDivExt"/></xsl:call-template>
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoSocDistrDiv"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontISRAcredNal"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontDivAcumNal"/></xsl:call-template>
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontDivAcumExt"/></xsl:call-template>
    </xsl:for-each>
    <xsl:for-each select="./dividendos:Remanente">
      <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ProporcionRem"/></xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="planesderetiro:Planesderetiro">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@SistemaFinanc"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontTotAportAnioInmAnterior"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontIntRealesDevengAniooInmAnt"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@HuboRetirosAnioInmAntPer"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontTotRetiradoAnioInmAntPer"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontTotExentRetiradoAnioInmAnt"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontTotExedenteAnioInmAnt"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@HuboRetirosAnioInmAnt"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MontTotRetiradoAnioInmAnt"/></xsl:call-template>
  </xsl:template>
</xsl:stylesheet>
