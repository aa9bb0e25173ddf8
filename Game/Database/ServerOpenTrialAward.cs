/*
 * Client-side wrapper over the server-open trial award record.
 */
namespace Database {
    public class ServerOpenTrialAward : _character_server_trial_award {
        public ServerOpenTrialAward() {
        }
    }
}
