<?xml version="1.0" encoding="utf-8"?>
<!-- Layout the salary reports share: page, header with title and company, footer, background, table cells.
     A report defines the variable "title" (German|French|Italian) and the template "body". -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration">

	<xsl:param name="language" select="'de'"/>
	<xsl:param name="currentDate"/>
	<xsl:param name="filename"/>
	<xsl:param name="Generator"/>
	<xsl:param name="Version"/>
	<xsl:param name="backgroundImage"/>

	<xsl:decimal-format name="ch" grouping-separator="'"/>
	<xsl:variable name="amountFormat">#'##0.00</xsl:variable>

	<xsl:attribute-set name="table">
		<xsl:attribute name="table-layout">fixed</xsl:attribute>
		<xsl:attribute name="width">100%</xsl:attribute>
		<xsl:attribute name="space-before">0.5cm</xsl:attribute>
	</xsl:attribute-set>
	<xsl:attribute-set name="cell">
		<xsl:attribute name="border">0.5pt solid black</xsl:attribute>
		<xsl:attribute name="padding">2pt</xsl:attribute>
	</xsl:attribute-set>

	<xsl:template match="/">
		<fo:root font-family="Helvetica" font-size="9pt">
			<fo:layout-master-set>
				<fo:simple-page-master master-name="page" page-width="29.7cm" page-height="21cm" margin="1cm 1.5cm">
					<fo:region-body margin-top="3cm" margin-bottom="1cm" background-repeat="no-repeat"
						background-image="url('{$backgroundImage}')"/>
					<fo:region-before extent="3cm"/>
					<fo:region-after extent="0.8cm"/>
				</fo:simple-page-master>
			</fo:layout-master-set>
			<fo:page-sequence master-reference="page">
				<fo:static-content flow-name="xsl-region-before">
					<fo:block font-size="14pt" font-weight="bold">
						<xsl:call-template name="t"><xsl:with-param name="text" select="$title"/></xsl:call-template>
					</fo:block>
					<xsl:apply-templates select="//sd:Company/sd:CompanyDescription"/>
				</fo:static-content>
				<fo:static-content flow-name="xsl-region-after">
					<fo:block font-size="7pt" border-top="0.5pt solid black">
						<xsl:value-of select="concat($filename, ' - ', $currentDate, ' - ', $Generator, ' ', $Version, ' - ')"/>
						<fo:page-number/>
					</fo:block>
				</fo:static-content>
				<fo:flow flow-name="xsl-region-body">
					<xsl:call-template name="body"/>
				</fo:flow>
			</fo:page-sequence>
		</fo:root>
	</xsl:template>

	<xsl:template match="sd:CompanyDescription">
		<fo:block space-before="4pt"><xsl:value-of select="sd:Name/sd:HR-RC-Name"/></fo:block>
		<xsl:for-each select="sd:Name/sd:ComplementaryLine"><fo:block><xsl:value-of select="."/></fo:block></xsl:for-each>
		<fo:block><xsl:value-of select="sd:Address/sd:Street"/></fo:block>
		<fo:block><xsl:value-of select="concat(sd:Address/sd:ZIP-Code, ' ', sd:Address/sd:City)"/></fo:block>
		<fo:block>
			<xsl:call-template name="t"><xsl:with-param name="text">Abrechnungsjahr|Année|Anno</xsl:with-param></xsl:call-template>
			<xsl:value-of select="concat(' ', //sd:GeneralSalaryDeclarationDescription/sd:AccountingPeriod)"/>
		</fo:block>
	</xsl:template>

	<!-- the part of "German|French|Italian" in the report's language -->
	<xsl:template name="t">
		<xsl:param name="text"/>
		<xsl:choose>
			<xsl:when test="$language = 'fr'"><xsl:value-of select="substring-before(substring-after($text, '|'), '|')"/></xsl:when>
			<xsl:when test="$language = 'it'"><xsl:value-of select="substring-after(substring-after($text, '|'), '|')"/></xsl:when>
			<xsl:otherwise><xsl:value-of select="substring-before($text, '|')"/></xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<xsl:template name="th">
		<xsl:param name="text"/>
		<fo:table-cell xsl:use-attribute-sets="cell" font-weight="bold" background-color="#e0e0e0">
			<fo:block><xsl:call-template name="t"><xsl:with-param name="text" select="$text"/></xsl:call-template></fo:block>
		</fo:table-cell>
	</xsl:template>

	<xsl:template name="td">
		<xsl:param name="text"/>
		<fo:table-cell xsl:use-attribute-sets="cell"><fo:block><xsl:value-of select="$text"/></fo:block></fo:table-cell>
	</xsl:template>

	<xsl:template name="amount">
		<xsl:param name="value"/>
		<fo:table-cell xsl:use-attribute-sets="cell" text-align="end">
			<fo:block><xsl:if test="string($value) != ''"><xsl:value-of select="format-number($value, $amountFormat, 'ch')"/></xsl:if></fo:block>
		</fo:table-cell>
	</xsl:template>

	<!-- the table's columns: the name twice as wide as the others -->
	<xsl:template name="columns">
		<xsl:param name="count"/>
		<fo:table-column column-width="proportional-column-width(2)"/>
		<fo:table-column column-width="proportional-column-width(1)" number-columns-repeated="{$count - 1}"/>
	</xsl:template>

	<!-- heads of the cells "line" writes -->
	<xsl:template name="line-heads">
		<xsl:call-template name="th"><xsl:with-param name="text">Name|Nom|Nome</xsl:with-param></xsl:call-template>
		<xsl:call-template name="th"><xsl:with-param name="text">Personalnummer|N° personnel|N. personale</xsl:with-param></xsl:call-template>
		<xsl:call-template name="th"><xsl:with-param name="text">Von|Du|Dal</xsl:with-param></xsl:call-template>
		<xsl:call-template name="th"><xsl:with-param name="text">Bis|Au|Al</xsl:with-param></xsl:call-template>
	</xsl:template>

	<!-- person and period of a salary line -->
	<xsl:template match="*" mode="line">
		<xsl:variable name="p" select="ancestor::sd:Person/sd:Particulars"/>
		<xsl:call-template name="td"><xsl:with-param name="text" select="concat($p/sd:Lastname, ' ', $p/sd:Firstname)"/></xsl:call-template>
		<xsl:call-template name="td"><xsl:with-param name="text" select="$p/sd:EmployeeNumber"/></xsl:call-template>
		<xsl:call-template name="td"><xsl:with-param name="text"><xsl:apply-templates select="*/sd:from" mode="date"/></xsl:with-param></xsl:call-template>
		<xsl:call-template name="td"><xsl:with-param name="text"><xsl:apply-templates select="*/sd:until" mode="date"/></xsl:with-param></xsl:call-template>
	</xsl:template>

	<xsl:template match="*" mode="date">
		<xsl:value-of select="concat(substring(., 9, 2), '.', substring(., 6, 2), '.', substring(., 1, 4))"/>
	</xsl:template>

	<!-- first cell of a total row -->
	<xsl:template name="total">
		<xsl:param name="span"/>
		<xsl:param name="text">Total|Total|Totale</xsl:param>
		<fo:table-cell xsl:use-attribute-sets="cell" number-columns-spanned="{$span}" font-weight="bold">
			<fo:block><xsl:call-template name="t"><xsl:with-param name="text" select="$text"/></xsl:call-template></fo:block>
		</fo:table-cell>
	</xsl:template>
</xsl:stylesheet>
