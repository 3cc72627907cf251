/*
 * Holds the SQL that seeds the configuration tests and the JSON fragments that those tests splice
 * into their expected results. The rows and the expected nested parents must therefore be kept in
 * step.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloConfiguracaoOperacao
{
    /// <summary>
    /// Duas configurações de operação (10 e 20) com seus produtos de aplicação (30 e 40), seções (50 e 60, do produto 30),
    /// controladores (70 e 80), seções de controlador (90 e 91, do 70) e um sensor de cada espécie em cada um;
    /// e, em JSON, como cada registro pai é lido.
    /// </summary>
    internal static class DadosConfiguracaoOperacao
    {
        /// <summary>
        /// Dados.Atividade is placed first, and operation 7 points at activity 1 from it. The rows
        /// then go in parent-first order: sensor types, sensor events, operation, configurations,
        /// products, sections, controllers, controller sections, and finally one sensor row per
        /// owner level.
        /// </summary>
        public const string Linhas = Dados.Atividade + """
            INSERT INTO sensoreventtype (idsensoreventtype, name) VALUES (1, 'Vazão'), (2, 'Velocidade');
            INSERT INTO sensorevent (idsensorevent, name, measurementunit, defaultvalue, idsensoreventtype) VALUES (1, 'Fluxômetro', 2, 10, 1), (2, 'Radar', 4, NULL, 2);
            INSERT INTO operation (idoperation, name, idactivity) VALUES (7, 'Herbicida pré-emergente', 1);
            INSERT INTO operation_configuration (idoperationconfiguration, name, idoperation) VALUES (10, 'Barra 24 m', 7), (20, 'Barra 12 m', 7);
            INSERT INTO product_application (idproductapplication, idoperationconfiguration, name) VALUES (30, 10, 'Herbicida'), (40, 20, 'Adjuvante');
            INSERT INTO product_application_section (idproductapplicationsection, name, x_displacement, y_displacement, width, idproductapplication) VALUES
                (50, 'Seção esquerda', -6, 0.5, 12, 30), (60, 'Seção direita', 6, 0.5, 12, 30);
            INSERT INTO controller (idcontroller, name, controlling_number, idproductapplicationsection) VALUES (70, 'Controlador A', 1, 50), (80, 'Controlador B', 2, 60);
            INSERT INTO controller_section (idcontrollersection, name, x_displacement, y_displacement, width, idcontroller) VALUES (90, 'Bico 1', -1.5, 0, 3, 70), (91, 'Bico 2', 1.5, 0, 3, 70);
            INSERT INTO opeartion_configuration_sensor (idoperationconfiguration, idsensorevent, name, sensor_number) VALUES (10, 1, 'Vazão geral', 1), (20, 2, 'Velocidade', 2);
            INSERT INTO application_product_sensor (idproductapplication, idsensorevent, name, sensor_number) VALUES (30, 1, 'Fluxo herbicida', 3), (40, 2, 'Radar adjuvante', 4);
            INSERT INTO application_product_section_sensor (idproductapplicationsection, idsensorevent, name, sensor_number) VALUES (50, 2, 'Radar esquerdo', 5), (60, 1, 'Fluxo direito', 6);
            INSERT INTO controller_sensor (idcontroller, idsensorevent, name, sensor_number) VALUES (70, 2, 'Radar A', 7), (80, 1, 'Fluxo B', 8);
            """;

        /// <summary>
        /// The activity and activity-type names here must match the rows that Dados.Atividade
        /// supplies for activity 1. The operation itself appears by identity only.
        /// </summary>
        public const string Operacao = """{"Atividade":{"TipoAtividade":{"Identidade":1,"Nome":"Tratos culturais"},"Identidade":1,"Nome":"Pulverização"},"Identidade":7}""";

        /// <summary>
        /// A parent reference nests its own parent and its identity but no name; here, a
        /// configuration holds operation 7. These constants compile as const because every hole is
        /// another const string.
        /// </summary>
        public const string Configuracao10 = $$"""{"Operacao":{{Operacao}},"Identidade":10}""";

        public const string Configuracao20 = $$"""{"Operacao":{{Operacao}},"Identidade":20}""";

        /// <summary>
        /// Product 30 belongs to configuration 10 and product 40 belongs to configuration 20,
        /// matching the product_application rows.
        /// </summary>
        public const string Produto30 = $$"""{"ConfiguracaoOperacao":{{Configuracao10}},"Identidade":30}""";

        public const string Produto40 = $$"""{"ConfiguracaoOperacao":{{Configuracao20}},"Identidade":40}""";

        /// <summary>
        /// Both sections point to product 30, so Secao60 also nests Produto30. Secao50 expands to
        /// ProdutoAplicacao 30, then ConfiguracaoOperacao 10, then Operacao 7, each with its
        /// identity.
        /// </summary>
        public const string Secao50 = $$"""{"ProdutoAplicacao":{{Produto30}},"Identidade":50}""";

        public const string Secao60 = $$"""{"ProdutoAplicacao":{{Produto30}},"Identidade":60}""";

        /// <summary>
        /// Fluxômetro is sensor event 1 of event type 1, and Radar is event 2 of type 2, as
        /// inserted above. Unlike the parent chain, these carry names.
        /// </summary>
        public const string Fluxometro = """{"TipoEvento":{"Identidade":1,"Nome":"Vazão"},"Identidade":1,"Nome":"Fluxômetro"}""";

        public const string Radar = """{"TipoEvento":{"Identidade":2,"Nome":"Velocidade"},"Identidade":2,"Nome":"Radar"}""";
    }
}
