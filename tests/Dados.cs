namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes
{
    /// <summary>
    /// Linhas de que muitas famílias precisam: empresas, cargos e pessoas (Bruno não tem e-mail).
    /// </summary>
    internal static class Dados
    {
        /// <summary>
        /// The keys are fixed so tests can assert exact identities. Bruno and company 2 leave their
        /// optional columns null, to cover reading nulls. Atividade also inserts app 1 and
        /// activitytype 1, so it can't run in the same database as DadosModuloAtividade.Linhas.
        /// </summary>
        public const string Pessoas = """
            INSERT INTO company (idcompany, name, city, state, country) VALUES (1, 'Fazendas Reunidas', 'Rio Verde', 'GO', 'Brasil'), (2, 'Agro Sul', NULL, NULL, NULL);
            INSERT INTO jobtitle (idjobtitle, name) VALUES (1, 'Agrônomo'), (2, 'Operador');
            INSERT INTO person (idperson, name, email, main_phone, other_phone, access_level, country, state, city, language, login, password, idcompany, idjobtitle) VALUES
                (1, 'Ana', 'ana@x.com', '5562999', NULL, 'Administrador', 'Brasil', 'GO', 'Rio Verde', 'pt', 'ana', 's1', 1, 1),
                (2, 'Bruno', NULL, NULL, NULL, 'Usuario', NULL, NULL, NULL, NULL, 'bruno', 's2', 2, 2),
                (3, 'Carla', 'carla@x.com', NULL, '5511', 'Usuario', NULL, NULL, NULL, 'es', 'carla', 's3', 1, 2);
            """;

        /// <summary>
        /// Uma atividade (1), com seu aplicativo e seu tipo, para as operações de que outros módulos precisam.
        /// </summary>
        public const string Atividade = """
            INSERT INTO app (idapp, name) VALUES (1, 'Campo');
            INSERT INTO activitytype (idactivitytype, name) VALUES (1, 'Tratos culturais');
            INSERT INTO activity (idactivity, name, idactivitytype, idapp) VALUES (1, 'Pulverização', 1, 1);
            """;
    }
}
