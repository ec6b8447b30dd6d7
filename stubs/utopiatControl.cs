// Stand-in for the script engine's library utopiatControl: loaded from resources, never called.
