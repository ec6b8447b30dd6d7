// Stand-in for the script engine's library utopiatHost: loaded from resources, never called.
