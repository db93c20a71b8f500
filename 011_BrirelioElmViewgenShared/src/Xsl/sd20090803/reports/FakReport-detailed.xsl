<?xml version="1.0" encoding="utf-8"?>
<!-- FAK report, detailed: each person's FAK salary lines and total, then each canton's total and the total -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:fo="http://www.w3.org/1999/XSL/Format"
	xmlns:sd="http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration">
	<xsl:import href="FakReport.xsl"/>
	<xsl:variable name="title">FAK-Lohnmeldung (detailliert)|Déclaration des salaires CAF (détaillée)|Dichiarazione dei salari CAF (dettagliata)</xsl:variable>

	<xsl:template name="body">
		<fo:table xsl:use-attribute-sets="table">
			<xsl:call-template name="fak-heads"/>
			<fo:table-body>
				<xsl:for-each select="//sd:Person[sd:FAK-CAF-Salaries/sd:FAK-CAF-Salary]">
					<xsl:apply-templates select="sd:FAK-CAF-Salaries/sd:FAK-CAF-Salary" mode="fak"/>
					<xsl:call-template name="fak-total">
						<xsl:with-param name="lines" select="sd:FAK-CAF-Salaries/sd:FAK-CAF-Salary"/>
						<xsl:with-param name="text" select="concat('Total ', sd:Particulars/sd:Lastname, '|Total ', sd:Particulars/sd:Lastname, '|Totale ', sd:Particulars/sd:Lastname)"/>
					</xsl:call-template>
				</xsl:for-each>
				<xsl:for-each select="$cantons">
					<xsl:sort select="."/>
					<xsl:call-template name="canton-total"/>
				</xsl:for-each>
				<xsl:call-template name="fak-total"><xsl:with-param name="lines" select="//sd:FAK-CAF-Salary"/></xsl:call-template>
			</fo:table-body>
		</fo:table>
	</xsl:template>
</xsl:stylesheet>
